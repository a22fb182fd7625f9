/*
 * Builds the other-contract summary by running the base per-project query against YWHT_FWPact and
 * JS_OtherContractMonthBalanceConfirm, with no extra columns.
 */
using System;

namespace Jalvovia.Contract
{
    /// <summary>
    /// 其它合同汇总统计
    /// </summary>
    [Serializable]
    public class QTContractCountList : ContractCountListBiz<QTContractCountList, FBContractCountItem>
    {
        protected override string ContractTable { get { return "YWHT_FWPact"; } }

        protected override string MonthBalanceTable { get { return "JS_OtherContractMonthBalanceConfirm"; } }
    }
}
