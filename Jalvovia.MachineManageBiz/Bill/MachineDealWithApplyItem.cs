using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械处置申请明细
    /// </summary>
    [Serializable]
    public class MachineDealWithApplyItem : MachineBillLine<MachineDealWithApplyItem>
    {
    }
}
