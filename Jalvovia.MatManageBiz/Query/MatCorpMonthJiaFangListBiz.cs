/*
 * Lists a project's purchase-receipt lines within a date range, as MatCorpMonthJiaFangQueryItem
 * rows. It uses the same columns and ordering as MaMonthInStorageDetailQueryBiz, but it is fixed
 * to headers whose OS_SupplyMode equals '1' and has no unit filter.
 */
using System;

namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// 公司甲供材料入库
    /// </summary>
    [Serializable]
    public class MatCorpMonthJiaFangListBiz : Jalvovia.MatManageBiz.Query.MatSqlListQueryBiz<MatCorpMonthJiaFangListBiz, MatCorpMonthJiaFangQueryItem>
    {
        protected override string QuerySql
        {
            // The supply-mode value is a literal in the SQL, not a parameter, so it cannot be
            // changed at run time.
            get { return "select s.OS_ID as Id, h.OS_Code as Code, h.OS_Date as BizDate, h.OS_StorageName as StorageName, h.OS_UnitName as UnitName, h.OS_ContractCode as ContractCode, s.OS_MatCode as MatCode, s.OS_MatName as MatName, s.OS_MatType as MatType, s.OS_MatUnit as MatUnits, s.OS_MatQuality as MatQuality, s.OS_Amount as Amount, s.OS_Price as Price, s.OS_TotalPrice as TotalPrice from Mat_Inner_InBuyBill h inner join Mat_Inner_InBuyBill_Sub s on s.OS_LinkID=h.OS_ID where h.OS_PrjID=@PrjId and h.OS_Date between @BeginDate and @EndDate and (s.OS_MatCode like @Filter or s.OS_MatName like @Filter) and h.OS_SupplyMode='1' order by h.OS_Date, h.OS_Code"; }
        }
    }
}
