/*
 * Lists rent-in lines labelled '入' and rent-out lines labelled '出' for one project and an
 * inclusive date range in a single result.
 */
using System;

namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// 租赁材料流水账
    /// </summary>
    [Serializable]
    public class RentMatWastebookDetailQueryListBiz : Jalvovia.MatManageBiz.Query.MatSqlDataQueryBiz<RentMatWastebookDetailQueryListBiz>
    {
        protected override string QuerySql
        {
            // Both branches apply the same project and date conditions separately. ORDER BY 5, 2
            // sorts by column position, which here means MatCode, then BizDate, so inserting a
            // column earlier in the select list changes the sort.
            get { return "select b.Code as Code, b.BizDate as BizDate, '入' as BillType, b.UnitName as UnitName, s.MatCode as MatCode, s.MatName as MatName, s.MatUnits as MatUnits, s.Amount as Amount, s.Price as Price from Mat_In_RentInStorageBill b inner join Mat_In_RentInStorageBill_Sub s on s.MID=b.ID where b.PRJID=@PrjId and b.BizDate between @BeginDate and @EndDate union all select b.Code, b.BizDate, '出', b.UnitName, s.MatCode, s.MatName, s.MatUnits, s.Amount, s.Price from Mat_Out_RentInStorageBill b inner join Mat_Out_RentInStorageBill_Sub s on s.MID=b.ID where b.PRJID=@PrjId and b.BizDate between @BeginDate and @EndDate order by 5, 2"; }
        }
    }
}
