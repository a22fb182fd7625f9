/*
 * Reports, per material, the lowest, highest and quantity-weighted average purchase price on
 * receipt lines for one project and period.
 */
using System;

namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// 项目材料采购价格
    /// </summary>
    [Serializable]
    public class MatPrjBuyPriceQueryBiz : Jalvovia.MatManageBiz.Query.MatSqlDataQueryBiz<MatPrjBuyPriceQueryBiz>
    {
        protected override string QuerySql
        {
            // AvgPrice is total money divided by total quantity. For example, 10 at 5 and 30 at 7
            // give 260/40 = 6.5, not 6. Lines with zero quantity are excluded.
            get { return "select s.OS_MatCode as MatCode, max(s.OS_MatName) as MatName, max(s.OS_MatType) as MatType, max(s.OS_MatUnit) as MatUnits, min(s.OS_Price) as MinPrice, max(s.OS_Price) as MaxPrice, sum(s.OS_TotalPrice)/sum(s.OS_Amount) as AvgPrice from Mat_Inner_InBuyBill h inner join Mat_Inner_InBuyBill_Sub s on s.OS_LinkID=h.OS_ID where h.OS_PrjID=@PrjId and h.OS_Date between @BeginDate and @EndDate and s.OS_Amount<>0 and (s.OS_MatCode like @Filter or s.OS_MatName like @Filter) group by s.OS_MatCode order by s.OS_MatCode"; }
        }
    }
}
