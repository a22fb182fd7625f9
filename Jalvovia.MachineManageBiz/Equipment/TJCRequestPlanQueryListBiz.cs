/*
 * SQL for one project's JC_EquipmentRequest rows, ordered by BizDate and then code, with no date
 * range; only @PrjID needs binding.
 */
using System;
using Jalvovia.MachineManageBiz.Query;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 检测设备需用计划查询：本项目的检测设备需用申请
    /// </summary>
    [Serializable]
    public class TJCRequestPlanQueryListBiz : MachineSqlQueryListBiz<TJCRequestPlanQueryListBiz>
    {
        protected override string Sql
        {
            get { return "SELECT ID,PrjName,MatCode,MatName,MatType,MatUnit,Amount,BizDate,Memo FROM JC_EquipmentRequest WHERE PrjID=@PrjID ORDER BY BizDate,MatCode"; }
        }
    }
}
