/*
 * Specializes the generic month balance list only by reporting its Kind as LW.
 */
using System;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 劳务费月补差清单
    /// </summary>
    [Serializable]
    public class LWFenBaoBalanceActualFactListBiz : BaseMonthBalanceListBiz<LWFenBaoBalanceActualFactListBiz>
    {
        protected override string Kind
        {
            get { return "LW"; }
        }
    }
}
