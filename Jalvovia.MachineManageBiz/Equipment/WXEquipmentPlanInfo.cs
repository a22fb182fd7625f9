using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 铁路专业设备配置计划(供选择)
    /// </summary>
    [Serializable]
    public class WXEquipmentPlanInfo : MachineInfo
    {
    }
}
