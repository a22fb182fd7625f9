/*
 * Queries bills of type MachineRentApplyBiz.BillType through the shared bill query, with every
 * BillKind included.
 */
using System;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 机械租赁申请查询
    /// </summary>
    [Serializable]
    public class MachineApplyQueryList : MachineBillQueryListBiz<MachineApplyQueryList>
    {
        protected override string BillType
        {
            get { return MachineRentApplyBiz.BillType; }
        }
    }
}
