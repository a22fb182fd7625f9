/*
 * Queries bills of type MachineAcceptBillBiz.BillType through the shared bill query. BillKind
 * stays empty, so every kind appears.
 */
using System;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 机械验收单查询
    /// </summary>
    [Serializable]
    public class MachineAcceptListBiz : MachineBillQueryListBiz<MachineAcceptListBiz>
    {
        protected override string BillType
        {
            get { return MachineAcceptBillBiz.BillType; }
        }
    }
}
