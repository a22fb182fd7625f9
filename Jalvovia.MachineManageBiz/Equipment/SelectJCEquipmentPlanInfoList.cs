/*
 * Points the shared equipment pick list at JC_EquipmentPlan with the default column mapping,
 * yielding JCEquipmentPlanInfo rows for one project.
 */
using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 选择检测设备计划
    /// </summary>
    [Serializable]
    public class SelectJCEquipmentPlanInfoList : SelectEquipmentInfoList<SelectJCEquipmentPlanInfoList, JCEquipmentPlanInfo>
    {
        protected override string Table
        {
            get { return "JC_EquipmentPlan"; }
        }
    }
}
