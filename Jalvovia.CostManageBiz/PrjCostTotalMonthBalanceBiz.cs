/*
 * Specializes the project monthly cost summary base with Kind SJ and PrjTotalCostListBiz as its
 * row list.
 */
using System;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 项目成本月汇总(实际成本)
    /// </summary>
    [Serializable]
    public class PrjCostTotalMonthBalanceBiz : BasePrjTotalCostMonthBalanceBiz<PrjCostTotalMonthBalanceBiz, PrjTotalCostListBiz>
    {
        protected override string Kind
        {
            get { return "SJ"; }
        }
    }
}
