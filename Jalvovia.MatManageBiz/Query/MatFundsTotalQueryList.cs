/*
 * Provides the SQL for the supplier funds summary. Purchase receipt lines for project @PrjId dated
 * between @BeginDate and @EndDate are summed per supplier name and ordered by name. ConfirmMoney
 * is a literal 0.
 */
using System;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 材料资金汇总(按供货单位)
    /// </summary>
    [Serializable]
    public class MatFundsTotalQueryList : Jalvovia.MatManageBiz.Query.MatSqlListQueryBiz<MatFundsTotalQueryList, MatFundsTotalItem>
    {
        protected override string QuerySql
        {
            get { return "select h.OS_UnitName as UnitName, sum(s.OS_TotalPrice) as InMoney, 0 as ConfirmMoney, sum(s.OS_TotalPrice) as UnConfirmMoney from Mat_Inner_InBuyBill h inner join Mat_Inner_InBuyBill_Sub s on s.OS_LinkID=h.OS_ID where h.OS_PrjID=@PrjId and h.OS_Date between @BeginDate and @EndDate group by h.OS_UnitName order by h.OS_UnitName"; }
        }
    }
}
