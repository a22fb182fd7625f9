/*
 * A monthly balance list whose only own behavior is the kind code "ZY"; everything else comes from
 * BaseMonthBalanceListBiz.
 */
using System;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 专业分包月补差清单
    /// </summary>
    [Serializable]
    public class ZYFenBaoBalanceActualFactListBiz : BaseMonthBalanceListBiz<ZYFenBaoBalanceActualFactListBiz>
    {
        protected override string Kind
        {
            get { return "ZY"; }
        }
    }
}
