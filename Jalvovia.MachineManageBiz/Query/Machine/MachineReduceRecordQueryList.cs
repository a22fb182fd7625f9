/*
 * Reads ledger machines whose BaoFeiDate falls in the period, inclusive, within the subtree; a
 * null BaoFeiDate never matches BETWEEN. The date is aliased to BizDate, and rows sort by it, then
 * MatCode.
 */
using System;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 资产减少记录：统计期间内报废(BaoFeiDate)的台账机械
    /// </summary>
    [Serializable]
    public class MachineReduceRecordQueryList : MachineSqlQueryListBiz<MachineReduceRecordQueryList>
    {
        protected override string Sql
        {
            get { return "SELECT ID,PrjName,MatCode,MatName,MatType,MatUnit,Factory,FactoryMonth,OriginalValue,NowValue,ComeFrom,MatState,BaoFeiDate AS BizDate,Memo FROM JX_MachineList WHERE BaoFeiDate BETWEEN @BeginDate AND @EndDate AND " + PrjTree + " ORDER BY BaoFeiDate,MatCode"; }
        }
    }
}
