/*
 * Points the shared equipment pick list at JX_BuyPlan_Sub with the default column mapping,
 * yielding JxEquipmentPlanInfo rows for one project.
 */
using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 选择机械设备购置计划明细
    /// </summary>
    [Serializable]
    public class SelectJxEquipmentPlanInfoList : SelectEquipmentInfoList<SelectJxEquipmentPlanInfoList, JxEquipmentPlanInfo>
    {
        protected override string Table
        {
            get { return "JX_BuyPlan_Sub"; }
        }
    }
}
