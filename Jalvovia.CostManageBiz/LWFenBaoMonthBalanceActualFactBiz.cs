/*
 * Specializes the month balance document only by reporting Kind LW, and pairs it with the LW list
 * type.
 */
using System;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 实际成本 劳务费月补差
    /// </summary>
    [Serializable]
    public class LWFenBaoMonthBalanceActualFactBiz : BaseMonthBalanceActualFactBiz<LWFenBaoMonthBalanceActualFactBiz, LWFenBaoBalanceActualFactListBiz>
    {
        protected override string Kind
        {
            get { return "LW"; }
        }
    }
}
