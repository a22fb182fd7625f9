/*
 * Reads ledger machines whose InDate falls in the period, inclusive at both ends, within the
 * project subtree. InDate is aliased to BizDate to fit MachineLedgerQueryItem. Rows sort by
 * InDate, then MatCode.
 */
using System;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 资产增加记录：统计期间内进场(InDate)的台账机械
    /// </summary>
    [Serializable]
    public class MachineAddRecordQueryList : MachineSqlQueryListBiz<MachineAddRecordQueryList>
    {
        protected override string Sql
        {
            get { return "SELECT ID,PrjName,MatCode,MatName,MatType,MatUnit,Factory,FactoryMonth,OriginalValue,NowValue,ComeFrom,MatState,InDate AS BizDate,Memo FROM JX_MachineList WHERE InDate BETWEEN @BeginDate AND @EndDate AND " + PrjTree + " ORDER BY InDate,MatCode"; }
        }
    }
}
