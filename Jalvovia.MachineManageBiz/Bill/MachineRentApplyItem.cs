using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械租赁申请明细
    /// </summary>
    [Serializable]
    public class MachineRentApplyItem : MachineBillLine<MachineRentApplyItem>
    {
    }
}
