/*
 * Lists ledger machines of the current project only, by exact PrjID and without the subtree. The
 * period parameters are bound but unused, and rows sort by MatCode.
 */
using System;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 本项目机械台账
    /// </summary>
    [Serializable]
    public class MachineListReportQueryListBiz : MachineSqlQueryListBiz<MachineListReportQueryListBiz>
    {
        protected override string Sql
        {
            get { return "SELECT ID,PrjName,MatCode,MatName,MatType,MatUnit,Factory,FactoryMonth,OriginalValue,NowValue,ComeFrom,MatState,InDate AS BizDate,Memo FROM JX_MachineList WHERE PrjID=@PrjID ORDER BY MatCode"; }
        }
    }
}
