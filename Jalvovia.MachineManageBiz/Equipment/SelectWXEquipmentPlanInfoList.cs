/*
 * Points the shared equipment pick list at WX_EquipmentPlan with the default column mapping,
 * yielding WXEquipmentPlanInfo rows for one project.
 */
using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 选择铁路专业设备配置计划
    /// </summary>
    [Serializable]
    public class SelectWXEquipmentPlanInfoList : SelectEquipmentInfoList<SelectWXEquipmentPlanInfoList, WXEquipmentPlanInfo>
    {
        protected override string Table
        {
            get { return "WX_EquipmentPlan"; }
        }
    }
}
