/*
 * Sums issued quantity and money per activity and material code for one project within an
 * inclusive date range. The column aliases are spelled to equal the item's property names.
 */
using System;

namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// 单位工程材料耗用(按月)
    /// </summary>
    [Serializable]
    public class MatUnitProjectQueryListByMonth_OBVANOR : Jalvovia.MatManageBiz.Query.MatSqlListQueryBiz<MatUnitProjectQueryListByMonth_OBVANOR, MatUnitProjectQueryItemByMonth_OBVANOR>
    {
        protected override string QuerySql
        {
            // @Filter is used as the LIKE pattern exactly as passed, since the SQL adds no
            // wildcards. A value without % matches only an exact code or name.
            get { return "select h.OS_ActivityName as ActivityName, s.OS_MatCode as MatCode, max(s.OS_MatName) as MatName, max(s.OS_MatType) as MatType, max(s.OS_MatUnit) as MatUnits, sum(s.OS_Amount) as Amount, sum(s.OS_TotalPrice) as TotalPrice from Mat_Out_GongBan h inner join Mat_Out_GongBan_Sub s on s.OS_LinkID=h.OS_ID where h.OS_PrjID=@PrjId and h.OS_Date between @BeginDate and @EndDate and (s.OS_MatCode like @Filter or s.OS_MatName like @Filter) group by h.OS_ActivityName, s.OS_MatCode order by h.OS_ActivityName, s.OS_MatCode"; }
        }
    }
}
