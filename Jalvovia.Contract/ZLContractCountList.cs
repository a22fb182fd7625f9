/*
 * Points the shared ContractCountListBiz logic at the lease contract table YWHT_ZLPact and its
 * month-balance table, reusing FBContractCountItem for rows.
 */
using System;

namespace Jalvovia.Contract
{
    /// <summary>
    /// 租赁合同汇总统计
    /// </summary>
    [Serializable]
    public class ZLContractCountList : ContractCountListBiz<ZLContractCountList, FBContractCountItem>
    {
        protected override string ContractTable { get { return "YWHT_ZLPact"; } }

        protected override string MonthBalanceTable { get { return "JS_ZLContractMonthBalanceConfirm"; } }
    }
}
