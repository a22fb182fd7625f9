/*
 * Points the shared equipment pick list at JC_EquipmentRequest with the default column mapping,
 * yielding JCEquipmentRequestInfo rows for one project.
 */
using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 选择检测设备需用申请
    /// </summary>
    [Serializable]
    public class SelectJCEquipmentRequestInfoList : SelectEquipmentInfoList<SelectJCEquipmentRequestInfoList, JCEquipmentRequestInfo>
    {
        protected override string Table
        {
            get { return "JC_EquipmentRequest"; }
        }
    }
}
