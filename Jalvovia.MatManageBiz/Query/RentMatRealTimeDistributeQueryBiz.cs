/*
 * Sums remaining-stock quantity per project name, storage and material code, keeping only
 * materials that match the @Filter pattern. Rows are ordered by code, then project.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 租赁材料实时分布
    /// </summary>
    [Serializable]
    public class RentMatRealTimeDistributeQueryBiz : Jalvovia.MatManageBiz.Query.MatSqlDataQueryBiz<RentMatRealTimeDistributeQueryBiz>
    {
        protected override string QuerySql
        {
            // Rows with OS_Amount of 0 or below are dropped before summing, so lines of 5, 3 and
            // -2 in one group give 8. No project or date parameter is used.
            get { return "select z.OS_PrjName as PrjName, z.OS_StorageName as StorageName, z.OS_MatCode as MatCode, max(z.OS_MatName) as MatName, max(z.OS_MatType) as MatType, max(z.OS_MatUnit) as MatUnits, sum(z.OS_Amount) as Amount from Mat_RemainStore_ZZC z where z.OS_Amount>0 and (z.OS_MatCode like @Filter or z.OS_MatName like @Filter) group by z.OS_PrjName, z.OS_StorageName, z.OS_MatCode order by z.OS_MatCode, z.OS_PrjName"; }
        }
    }
}
