using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械验收单
    /// </summary>
    [Serializable]
    public class MachineAcceptBillBiz : BaseMachineBill<MachineAcceptBillBiz, MachineBillItem>
    {
    }
}
