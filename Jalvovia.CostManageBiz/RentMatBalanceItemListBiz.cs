/*
 * Supplies the key "RentMat" as Kind; all other behaviour comes from BaseMonthBalanceListBiz.
 */
using System;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 出租机具及周转材料费月补差清单
    /// </summary>
    [Serializable]
    public class RentMatBalanceItemListBiz : BaseMonthBalanceListBiz<RentMatBalanceItemListBiz>
    {
        protected override string Kind
        {
            get { return "RentMat"; }
        }
    }
}
