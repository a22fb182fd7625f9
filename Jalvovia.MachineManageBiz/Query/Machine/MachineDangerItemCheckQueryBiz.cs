/*
 * Counts hazard detail lines per project name and hazard level in the period and subtree. The
 * inner join leaves out checks that have no detail lines.
 */
using System;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 机械隐患预警分析：统计期间内各单位按隐患等级的隐患数
    /// </summary>
    [Serializable]
    public class MachineDangerItemCheckQueryBiz : MachineSqlQueryListBiz<MachineDangerItemCheckQueryBiz>
    {
        protected override string Sql
        {
            get { return "SELECT h.PrjName,s.DangerLevel,COUNT(*) AS DangerCount FROM jx_MachineDangerItemCheck h JOIN jx_MachineDangerItemCheck_Sub s ON s.MID=h.ID WHERE h.BizDate BETWEEN @BeginDate AND @EndDate AND h." + PrjTree + " GROUP BY h.PrjName,s.DangerLevel ORDER BY h.PrjName,s.DangerLevel"; }
        }
    }
}
