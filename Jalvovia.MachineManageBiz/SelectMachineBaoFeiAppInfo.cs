using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 报废申请选择中的一台机械
    /// </summary>
    [Serializable]
    public class SelectMachineBaoFeiAppInfo : MachineInfo
    {
    }
}
