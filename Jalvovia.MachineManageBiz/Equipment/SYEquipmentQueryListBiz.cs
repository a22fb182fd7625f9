/*
 * SQL for one project's SY_EquipmentCheck rows whose BizDate lies within @BeginDate to @EndDate,
 * both ends included; whatever runs it must bind @PrjID and both dates.
 */
using System;
using Jalvovia.MachineManageBiz.Query;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 试验仪器设备检定查询：统计期间内本项目的检定记录
    /// </summary>
    [Serializable]
    public class SYEquipmentQueryListBiz : MachineSqlQueryListBiz<SYEquipmentQueryListBiz>
    {
        protected override string Sql
        {
            get { return "SELECT ID,PrjName,MatCode,MatName,MatType,MatUnit,Amount,BizDate,Memo FROM SY_EquipmentCheck WHERE PrjID=@PrjID AND BizDate BETWEEN @BeginDate AND @EndDate ORDER BY BizDate,MatCode"; }
        }
    }
}
