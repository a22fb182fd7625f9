using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 检测设备(供选择)
    /// </summary>
    [Serializable]
    public class JCEquipmentInfo : MachineInfo
    {
    }
}
