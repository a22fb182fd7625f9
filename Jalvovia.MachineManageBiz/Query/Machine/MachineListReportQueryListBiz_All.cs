/*
 * Lists ledger machines of the current project and every department under it, with no date limit.
 * Rows sort by PrjName, then MatCode.
 */
using System;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 本项目及下属单位的机械台账
    /// </summary>
    [Serializable]
    public class MachineListReportQueryListBiz_All : MachineSqlQueryListBiz<MachineListReportQueryListBiz_All>
    {
        protected override string Sql
        {
            get { return "SELECT ID,PrjName,MatCode,MatName,MatType,MatUnit,Factory,FactoryMonth,OriginalValue,NowValue,ComeFrom,MatState,InDate AS BizDate,Memo FROM JX_MachineList WHERE " + PrjTree + " ORDER BY PrjName,MatCode"; }
        }
    }
}
