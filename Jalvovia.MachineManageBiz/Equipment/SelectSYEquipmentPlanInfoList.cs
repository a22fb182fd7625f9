/*
 * Points the shared equipment pick list at SY_EquipmentPlan with the default column mapping,
 * yielding SYEquipmentPlanInfo rows for one project.
 */
using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 选择试验仪器设备计划
    /// </summary>
    [Serializable]
    public class SelectSYEquipmentPlanInfoList : SelectEquipmentInfoList<SelectSYEquipmentPlanInfoList, SYEquipmentPlanInfo>
    {
        protected override string Table
        {
            get { return "SY_EquipmentPlan"; }
        }
    }
}
