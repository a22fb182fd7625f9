/*
 * Lists rental material requirement plan lines, meaning those whose header PlanType is 'Rent', for
 * one project and period. Rows are matched on material code or name and ordered by plan date and
 * code.
 */
using System;

namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// 租赁材料需用计划明细
    /// </summary>
    [Serializable]
    public class MatRentRequestPlanQueryListBiz : Jalvovia.MatManageBiz.Query.MatSqlListQueryBiz<MatRentRequestPlanQueryListBiz, RequestPlanMatQueryItem>
    {
        protected override string QuerySql
        {
            // Memo comes from the line, not the header, and Id is the line's own ID.
            get { return "select s.ID as Id, h.Code as Code, h.BizDate as BizDate, h.UnitName as UnitName, s.MatCode as MatCode, s.MatName as MatName, s.MatType as MatType, s.MatUnit as MatUnits, s.MatQuality as MatQuality, s.Amount as Amount, s.Price as Price, s.TotalPrice as TotalPrice, s.Memo as Memo from Mat_Plan_Request h inner join Mat_Plan_Request_Sub s on s.MID=h.ID where h.PrjID=@PrjId and h.PlanType='Rent' and h.BizDate between @BeginDate and @EndDate and (s.MatCode like @Filter or s.MatName like @Filter) order by h.BizDate, h.Code"; }
        }
    }
}
