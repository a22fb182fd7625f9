using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 标段机械设备(供选择)
    /// </summary>
    [Serializable]
    public class JxEquipmentInfo : MachineInfo
    {
    }
}
