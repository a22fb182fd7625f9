/*
 * Points the shared equipment pick list at JX_MachineList with the default columns, yielding
 * JxEquipmentInfo rows.
 */
using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 选择标段机械设备
    /// </summary>
    [Serializable]
    public class SelectJxEquipmentInfoList : SelectEquipmentInfoList<SelectJxEquipmentInfoList, JxEquipmentInfo>
    {
        protected override string Table
        {
            get { return "JX_MachineList"; }
        }
    }
}
