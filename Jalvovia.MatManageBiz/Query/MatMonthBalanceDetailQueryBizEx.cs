/*
 * Produces a stock movement summary per material code for one project. It uses the same SQL text
 * as MatMonthBalanceDetailQueryBiz and fills the same MatMonthBalanceDetailQueryItem rows; only
 * the list type and namespace differ. Lines from the two Mat_Inner tables count as inbound and
 * lines from the five Mat_Out tables as outbound.
 */
using System;

namespace Jalvovia.MatManageBiz.WELNOVEL.Query
{
    /// <summary>
    /// 材料收发存明细(可按材料大类)
    /// </summary>
    [Serializable]
    public class MatMonthBalanceDetailQueryBizEx : Jalvovia.MatManageBiz.Query.MatSqlListQueryBiz<MatMonthBalanceDetailQueryBizEx, Jalvovia.MatManageBiz.Query.MatMonthBalanceDetailQueryItem>
    {
        protected override string QuerySql
        {
            get { return "select t.MatCode as MatCode, max(t.MatName) as MatName, max(t.MatType) as MatType, max(t.MatUnit) as MatUnits, sum(case when t.BizDate<@BeginDate then t.Amount*t.Sign else 0 end) as BeginAmount, sum(case when t.BizDate<@BeginDate then t.TotalPrice*t.Sign else 0 end) as BeginMoney, sum(case when t.BizDate between @BeginDate and @EndDate and t.Sign=1 then t.Amount else 0 end) as InAmount, sum(case when t.BizDate between @BeginDate and @EndDate and t.Sign=1 then t.TotalPrice else 0 end) as InMoney, sum(case when t.BizDate between @BeginDate and @EndDate and t.Sign=-1 then t.Amount else 0 end) as OutAmount, sum(case when t.BizDate between @BeginDate and @EndDate and t.Sign=-1 then t.TotalPrice else 0 end) as OutMoney, sum(case when t.BizDate<=@EndDate then t.Amount*t.Sign else 0 end) as EndAmount, sum(case when t.BizDate<=@EndDate then t.TotalPrice*t.Sign else 0 end) as EndMoney from (select i.*, 1 as Sign from (select h.OS_PrjID as PrjID, h.OS_Date as BizDate, s.OS_MatCode as MatCode, s.OS_MatName as MatName, s.OS_MatType as MatType, s.OS_MatUnit as MatUnit, s.OS_Amount as Amount, s.OS_TotalPrice as TotalPrice from Mat_Inner_InBuyBill h inner join Mat_Inner_InBuyBill_Sub s on s.OS_LinkID=h.OS_ID union all select h.OS_PrjID, h.OS_Date, s.OS_MatCode, s.OS_MatName, s.OS_MatType, s.OS_MatUnit, s.OS_Amount, s.OS_TotalPrice from Mat_Inner_StorageCheck h inner join Mat_Inner_StorageCheck_Sub s on s.OS_LinkID=h.OS_ID) i union all select o.*, -1 as Sign from (select h.OS_PrjID as PrjID, h.OS_Date as BizDate, s.OS_MatCode as MatCode, s.OS_MatName as MatName, s.OS_MatType as MatType, s.OS_MatUnit as MatUnit, s.OS_Amount as Amount, s.OS_TotalPrice as TotalPrice from Mat_Out_GongBan h inner join Mat_Out_GongBan_Sub s on s.OS_LinkID=h.OS_ID union all select h.OS_PrjID, h.OS_Date, s.OS_MatCode, s.OS_MatName, s.OS_MatType, s.OS_MatUnit, s.OS_Amount, s.OS_TotalPrice from Mat_Out_Lingyong h inner join Mat_Out_Lingyong_Sub s on s.OS_LinkID=h.OS_ID union all select h.OS_PrjID, h.OS_Date, s.OS_MatCode, s.OS_MatName, s.OS_MatType, s.OS_MatUnit, s.OS_Amount, s.OS_TotalPrice from Mat_Out_OutDiaoBo h inner join Mat_Out_OutDiaoBo_Sub s on s.OS_LinkID=h.OS_ID union all select h.OS_PrjID, h.OS_Date, s.OS_MatCode, s.OS_MatName, s.OS_MatType, s.OS_MatUnit, s.OS_Amount, s.OS_TotalPrice from Mat_Out_JGJMaterial h inner join Mat_Out_JGJMaterial_Sub s on s.OS_LinkID=h.OS_ID union all select h.OS_PrjID, h.OS_Date, s.OS_MatCode, s.OS_MatName, s.OS_MatType, s.OS_MatUnit, s.OS_Amount, s.OS_TotalPrice from Mat_Out_StorageCheck h inner join Mat_Out_StorageCheck_Sub s on s.OS_LinkID=h.OS_ID) o) t where t.PrjID=@PrjId and (t.MatCode like @Filter or t.MatName like @Filter) group by t.MatCode order by t.MatCode"; }
        }
    }
}
