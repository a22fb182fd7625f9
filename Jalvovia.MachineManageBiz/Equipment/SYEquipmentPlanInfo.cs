using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 试验仪器设备计划(供选择)
    /// </summary>
    [Serializable]
    public class SYEquipmentPlanInfo : MachineInfo
    {
    }
}
