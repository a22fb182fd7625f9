/*
 * SQL for one project's SY_EquipmentPlan rows, ordered by BizDate and then code, with no date
 * range; only @PrjID needs binding.
 */
using System;
using Jalvovia.MachineManageBiz.Query;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 试验仪器设备需用计划查询：本项目的仪器设备计划
    /// </summary>
    [Serializable]
    public class TSYRequestPlanQueryListBiz : MachineSqlQueryListBiz<TSYRequestPlanQueryListBiz>
    {
        protected override string Sql
        {
            get { return "SELECT ID,PrjName,MatCode,MatName,MatType,MatUnit,Amount,BizDate,Memo FROM SY_EquipmentPlan WHERE PrjID=@PrjID ORDER BY BizDate,MatCode"; }
        }
    }
}
