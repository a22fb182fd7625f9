/*
 * Gives one row per ledger machine in the subtree, with no date filter or ordering. MachineCount
 * is a constant 1, so summing it in a pivot counts machines.
 */
using System;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 机械月度统计：本项目及下属单位台账机械的单位、名称、来源、状态及原值、净值，供透视
    /// </summary>
    [Serializable]
    public class MachinePivotMonthStatQueryListBiz : MachineSqlQueryListBiz<MachinePivotMonthStatQueryListBiz>
    {
        protected override string Sql
        {
            get { return "SELECT PrjName,MatName,MatType,ComeFrom,MatState,1 AS MachineCount,OriginalValue,NowValue FROM JX_MachineList WHERE " + PrjTree; }
        }
    }
}
