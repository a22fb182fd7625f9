/*
 * Queries bills of type WasteMachineAppInstanceBiz.BillType through the shared bill query, with
 * all kinds included.
 */
using System;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 机械报废申请查询
    /// </summary>
    [Serializable]
    public class WasteMachineAppQueryList : MachineBillQueryListBiz<WasteMachineAppQueryList>
    {
        protected override string BillType
        {
            get { return WasteMachineAppInstanceBiz.BillType; }
        }
    }
}
