/*
 * Specializes the project monthly cost summary base with Kind YS and PrjBudgetTotalCostListBiz as
 * its row list.
 */
using System;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 项目成本月汇总(预算成本)
    /// </summary>
    [Serializable]
    public class PrjBudgetCostTotalMonthBalanceBiz : BasePrjTotalCostMonthBalanceBiz<PrjBudgetCostTotalMonthBalanceBiz, PrjBudgetTotalCostListBiz>
    {
        protected override string Kind
        {
            get { return "YS"; }
        }
    }
}
