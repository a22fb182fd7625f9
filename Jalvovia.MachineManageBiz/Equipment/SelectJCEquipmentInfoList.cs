/*
 * Points the shared equipment pick list at JC_EquipmentList with the default columns, yielding
 * JCEquipmentInfo rows.
 */
using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 选择检测设备
    /// </summary>
    [Serializable]
    public class SelectJCEquipmentInfoList : SelectEquipmentInfoList<SelectJCEquipmentInfoList, JCEquipmentInfo>
    {
        protected override string Table
        {
            get { return "JC_EquipmentList"; }
        }
    }
}
