using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 调配选择中的一台机械
    /// </summary>
    [Serializable]
    public class MachineTransferInfo : MachineInfo
    {
    }
}
