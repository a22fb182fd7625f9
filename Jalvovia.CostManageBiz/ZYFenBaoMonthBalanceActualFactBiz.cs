/*
 * A monthly balance actual-cost record paired with ZYFenBaoBalanceActualFactListBiz. Both return
 * the kind code "ZY", and all other behavior is inherited.
 */
using System;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 实际成本 专业分包月补差
    /// </summary>
    [Serializable]
    public class ZYFenBaoMonthBalanceActualFactBiz : BaseMonthBalanceActualFactBiz<ZYFenBaoMonthBalanceActualFactBiz, ZYFenBaoBalanceActualFactListBiz>
    {
        protected override string Kind
        {
            get { return "ZY"; }
        }
    }
}
