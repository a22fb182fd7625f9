/*
 * Lists hazard checks in the period, one row per detail line, sorted by date then code. The LEFT
 * JOIN keeps a check with no lines as one row of null detail columns.
 */
using System;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 机械隐患排查查询：统计期间内的隐患排查单及其明细
    /// </summary>
    [Serializable]
    public class MachineDangerItemCheckQueryList : MachineSqlQueryListBiz<MachineDangerItemCheckQueryList>
    {
        protected override string Sql
        {
            get { return "SELECT h.ID,h.Code,h.BizDate,h.PrjName,h.CheckMan,s.MatCode,s.MatName,s.MatType,s.DangerLevel,s.DangerDescription,s.DangerDeal,s.Memo FROM jx_MachineDangerItemCheck h LEFT JOIN jx_MachineDangerItemCheck_Sub s ON s.MID=h.ID WHERE h.BizDate BETWEEN @BeginDate AND @EndDate AND h." + PrjTree + " ORDER BY h.BizDate,h.Code"; }
        }
    }
}
