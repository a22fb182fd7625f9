using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械处置申请
    /// </summary>
    [Serializable]
    public class MachineDealWithApplyBiz : BaseMachineBill<MachineDealWithApplyBiz, MachineDealWithApplyItem>
    {
    }
}
