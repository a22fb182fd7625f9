/*
 * Lists the project's stock lines in Mat_RemainStore that still hold a positive quantity, as
 * CanDiaoBoStorageMatQueryItem rows. Only the project and the LIKE pattern in @Filter restrict the
 * rows, and a row passes if either its material code or its material name matches. No date range
 * applies, and rows are ordered by storage name, then material code.
 */
using System;

namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// 可调拨(积压)库存材料
    /// </summary>
    [Serializable]
    public class MaCanDiaoBoQueryListBiz : Jalvovia.MatManageBiz.Query.MatSqlListQueryBiz<MaCanDiaoBoQueryListBiz, CanDiaoBoStorageMatQueryItem>
    {
        protected override string QuerySql
        {
            get { return "select r.OS_ID as Id, r.OS_StorageName as StorageName, r.OS_BillCode as Code, r.OS_InDate as BizDate, r.OS_MatCode as MatCode, r.OS_MatName as MatName, r.OS_MatType as MatType, r.OS_MatUnit as MatUnits, r.OS_MatQuality as MatQuality, r.OS_Amount as Amount, r.OS_Price as Price, r.OS_TotalPrice as TotalPrice from Mat_RemainStore r where r.OS_PrjID=@PrjId and r.OS_Amount>0 and (r.OS_MatCode like @Filter or r.OS_MatName like @Filter) order by r.OS_StorageName, r.OS_MatCode"; }
        }
    }
}
