/*
 * Builds the subcontract summary from YWHT_FBPact and JS_FenbaoMonthBalanceConfirm in the base
 * query. It adds two counts for contracts whose FA_PactType contains 甲指.
 */
using System;
using Csla.Data;

namespace Jalvovia.Contract
{
    /// <summary>
    /// 分包合同汇总统计：另计甲指分包合同(合同类型含“甲指”)及其终止数
    /// </summary>
    [Serializable]
    public class FBContractCountList : ContractCountListBiz<FBContractCountList, FBContractCountItem1>
    {
        protected override string ContractTable { get { return "YWHT_FBPact"; } }

        protected override string MonthBalanceTable { get { return "JS_FenbaoMonthBalanceConfirm"; } }

        protected override string ExtraColumns
        {
            get
            {
                // Both counts skip protocols, as ContractCount does. JiaZhiBreakCount also
                // requires FA_PactState 2, as BreakCount does. These aliases must match the names
                // read in ReadExtra.
                return ", (SELECT COUNT(*) FROM YWHT_FBPact a WHERE a.FA_PrjID=d.dt_deptID AND IFNULL(a.FA_ProtocolFlag,0)=0 AND a.FA_PactType LIKE '%甲指%') AS JiaZhiContractCount"
                    + ", (SELECT COUNT(*) FROM YWHT_FBPact a WHERE a.FA_PrjID=d.dt_deptID AND IFNULL(a.FA_ProtocolFlag,0)=0 AND a.FA_PactType LIKE '%甲指%' AND a.FA_PactState=2) AS JiaZhiBreakCount";
            }
        }

        protected override void ReadExtra(FBContractCountItem1 item, SafeDataReader dr)
        {
            // The reader is already on the current row, positioned by the base loop.
            item.JiaZhiContractCount = dr.GetInt32("JiaZhiContractCount");
            item.JiaZhiBreakCount = dr.GetInt32("JiaZhiBreakCount");
        }
    }
}
