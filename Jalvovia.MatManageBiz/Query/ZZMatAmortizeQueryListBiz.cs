/*
 * Lists one project's amortization lines whose material code or name matches @Filter.
 */
using System;

namespace Jalvovia.MatManageBiz.WELNOVEL.Query
{
    /// <summary>
    /// 周转材料摊销
    /// </summary>
    [Serializable]
    public class ZZMatAmortizeQueryListBiz : Jalvovia.MatManageBiz.Query.MatSqlListQueryBiz<ZZMatAmortizeQueryListBiz, ZZMatAmortizeQueryItem>
    {
        protected override string QuerySql
        {
            // The inner join keeps only lines that have a header. A year Y and month M give
            // BizMonth 'Y-M'. LIKE matches @Filter literally unless the value carries % or _.
            get { return "select s.Id as Id, concat(m.BizYear, '-', m.BizMonth) as BizMonth, s.MatCode as MatCode, s.MatName as MatName, s.MatUnit as MatUnit, s.ThisOriValue as ThisOriValue, s.ThisAmortizeValue as ThisAmortizeValue, s.ThisNetValue as ThisNetValue from Mat_ZZMatAmortize m inner join Mat_ZZMatAmortize_Sub s on s.MId=m.Id where m.PrjId=@PrjId and (s.MatCode like @Filter or s.MatName like @Filter) order by m.BizYear, m.BizMonth, s.MatCode"; }
        }
    }
}
