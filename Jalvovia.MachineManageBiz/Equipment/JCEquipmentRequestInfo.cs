using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 检测设备需用申请(供选择)
    /// </summary>
    [Serializable]
    public class JCEquipmentRequestInfo : MachineInfo
    {
    }
}
