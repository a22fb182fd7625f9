using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械租赁申请
    /// </summary>
    [Serializable]
    public class MachineRentApplyBiz : BaseMachineBill<MachineRentApplyBiz, MachineRentApplyItem>
    {
    }
}
