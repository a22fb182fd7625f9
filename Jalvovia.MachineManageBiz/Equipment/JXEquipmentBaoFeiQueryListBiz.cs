/*
 * SQL for JX_MachineBaoFeiRecord rows dated within @BeginDate to @EndDate inclusive that also meet
 * PrjTree, which is pasted in raw and so must be a complete boolean expression.
 */
using System;
using Jalvovia.MachineManageBiz.Query;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 标段机械设备报废查询：统计期间内的机械报废记录
    /// </summary>
    [Serializable]
    public class JXEquipmentBaoFeiQueryListBiz : MachineSqlQueryListBiz<JXEquipmentBaoFeiQueryListBiz>
    {
        protected override string Sql
        {
            get { return "SELECT ID,PrjName,MatCode,MatName,MatType,MatUnit,Factory,FactoryMonth,OriginalValue,NowValue,DealInfo,BizDate,Person,Memo FROM JX_MachineBaoFeiRecord WHERE BizDate BETWEEN @BeginDate AND @EndDate AND " + PrjTree + " ORDER BY BizDate,MatCode"; }
        }
    }
}
