using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 检测设备检定记录(供选择)
    /// </summary>
    [Serializable]
    public class JCEquipmentCheckInfo : MachineInfo
    {
    }
}
