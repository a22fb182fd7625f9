using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械设备需用申请明细(供选择)
    /// </summary>
    [Serializable]
    public class JxEquipmentRequestInfo : MachineInfo
    {
    }
}
