using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 检测设备计划(供选择)
    /// </summary>
    [Serializable]
    public class JCEquipmentPlanInfo : MachineInfo
    {
    }
}
