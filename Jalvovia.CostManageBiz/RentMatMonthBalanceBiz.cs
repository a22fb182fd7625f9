/*
 * Supplies the key "RentMat" as Kind, with RentMatBalanceItemListBiz as its list type; all other
 * behaviour comes from the base class.
 */
using System;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 实际成本 出租机具及周转材料费月补差
    /// </summary>
    [Serializable]
    public class RentMatMonthBalanceBiz : BaseMonthBalanceActualFactBiz<RentMatMonthBalanceBiz, RentMatBalanceItemListBiz>
    {
        protected override string Kind
        {
            get { return "RentMat"; }
        }
    }
}
