/*
 * Sums incoming material per material code for a project and date range. Purchase-receipt lines
 * and storage-check lines are combined with UNION ALL before grouping. The project, date and
 * @Filter conditions are then tested on the combined set. When lines disagree, max() picks one
 * name, type and unit per code.
 */
using System;

namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// 月度材料入库汇总
    /// </summary>
    [Serializable]
    public class MaMonthInStorageTotalQueryBiz : Jalvovia.MatManageBiz.Query.MatSqlListQueryBiz<MaMonthInStorageTotalQueryBiz, InStorageTotalMatQueryItem>
    {
        /// <summary>
        /// UNION ALL keeps duplicate lines. For example, a code received 10 and 5 by purchase and 2
        /// by storage check within the range gives Amount 17.
        /// </summary>
        protected override string QuerySql
        {
            get { return "select t.MatCode as MatCode, max(t.MatName) as MatName, max(t.MatType) as MatType, max(t.MatUnit) as MatUnits, sum(t.Amount) as Amount, sum(t.TotalPrice) as TotalPrice from (select h.OS_PrjID as PrjID, h.OS_Date as BizDate, s.OS_MatCode as MatCode, s.OS_MatName as MatName, s.OS_MatType as MatType, s.OS_MatUnit as MatUnit, s.OS_Amount as Amount, s.OS_TotalPrice as TotalPrice from Mat_Inner_InBuyBill h inner join Mat_Inner_InBuyBill_Sub s on s.OS_LinkID=h.OS_ID union all select h.OS_PrjID, h.OS_Date, s.OS_MatCode, s.OS_MatName, s.OS_MatType, s.OS_MatUnit, s.OS_Amount, s.OS_TotalPrice from Mat_Inner_StorageCheck h inner join Mat_Inner_StorageCheck_Sub s on s.OS_LinkID=h.OS_ID) t where t.PrjID=@PrjId and t.BizDate between @BeginDate and @EndDate and (t.MatCode like @Filter or t.MatName like @Filter) group by t.MatCode order by t.MatCode"; }
        }
    }
}
