/*
 * Sums quantity and amount per material code across total-control plan lines, meaning those with
 * PlanType 'Total', for one project and period, filtered by code or name.
 */
using System;

namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// 总控计划材料汇总
    /// </summary>
    [Serializable]
    public class MatTotalControlMonthAnalysisQueryBiz : Jalvovia.MatManageBiz.Query.MatSqlDataQueryBiz<MatTotalControlMonthAnalysisQueryBiz>
    {
        protected override string QuerySql
        {
            // Results are stored in the MatSqlDataQueryBiz dataset. The SQL text is identical to
            // that of MatTotalQueryListBiz.
            get { return "select s.MatCode as MatCode, max(s.MatName) as MatName, max(s.MatType) as MatType, max(s.MatUnit) as MatUnits, sum(s.Amount) as Amount, sum(s.TotalPrice) as TotalPrice from Mat_Plan_Request h inner join Mat_Plan_Request_Sub s on s.MID=h.ID where h.PrjID=@PrjId and h.PlanType='Total' and h.BizDate between @BeginDate and @EndDate and (s.MatCode like @Filter or s.MatName like @Filter) group by s.MatCode order by s.MatCode"; }
        }
    }
}
