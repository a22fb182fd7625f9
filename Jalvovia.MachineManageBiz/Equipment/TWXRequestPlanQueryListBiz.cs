/*
 * SQL for one project's WX_EquipmentPlan rows, ordered by BizDate and then code, with no date
 * range; only @PrjID needs binding.
 */
using System;
using Jalvovia.MachineManageBiz.Query;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 铁路专业设备配置计划查询：本项目的配置计划
    /// </summary>
    [Serializable]
    public class TWXRequestPlanQueryListBiz : MachineSqlQueryListBiz<TWXRequestPlanQueryListBiz>
    {
        protected override string Sql
        {
            get { return "SELECT ID,PrjName,MatCode,MatName,MatType,MatUnit,Amount,BizDate,Memo FROM WX_EquipmentPlan WHERE PrjID=@PrjID ORDER BY BizDate,MatCode"; }
        }
    }
}
