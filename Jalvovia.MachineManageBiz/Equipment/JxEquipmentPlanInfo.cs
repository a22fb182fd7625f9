using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械设备购置计划明细(供选择)
    /// </summary>
    [Serializable]
    public class JxEquipmentPlanInfo : MachineInfo
    {
    }
}
