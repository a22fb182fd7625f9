/*
 * Points the shared equipment pick list at JC_EquipmentCheck with the default column mapping,
 * yielding JCEquipmentCheckInfo rows for one project.
 */
using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 选择检测设备检定记录
    /// </summary>
    [Serializable]
    public class SelectJCEquipmentCheckInfoList : SelectEquipmentInfoList<SelectJCEquipmentCheckInfoList, JCEquipmentCheckInfo>
    {
        protected override string Table
        {
            get { return "JC_EquipmentCheck"; }
        }
    }
}
