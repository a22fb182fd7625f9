/*
 * Returns raw rent-in lines for one project within an inclusive date range, each with date,
 * material code, name, unit, quantity and price.
 */
using System;

namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// 租赁材料月度透视统计
    /// </summary>
    [Serializable]
    public class RentMatPivotMonthStatQueryListBiz : Jalvovia.MatManageBiz.Query.MatSqlDataQueryBiz<RentMatPivotMonthStatQueryListBiz>
    {
        protected override string QuerySql
        {
            // No grouping, ordering or @Filter is applied, so every matching line comes back in
            // whatever order the database returns.
            get { return "select b.BizDate as BizDate, s.MatCode as MatCode, s.MatName as MatName, s.MatUnits as MatUnits, s.Amount as Amount, s.Price as Price from Mat_In_RentInStorageBill b inner join Mat_In_RentInStorageBill_Sub s on s.MID=b.ID where b.PRJID=@PrjId and b.BizDate between @BeginDate and @EndDate"; }
        }
    }
}
