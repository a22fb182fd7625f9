/*
 * Points the shared equipment pick list at SY_EquipmentList with the default columns, yielding
 * SYEquipmentInfo rows.
 */
using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 选择试验仪器设备
    /// </summary>
    [Serializable]
    public class SelectSYEquipmentInfoList : SelectEquipmentInfoList<SelectSYEquipmentInfoList, SYEquipmentInfo>
    {
        protected override string Table
        {
            get { return "SY_EquipmentList"; }
        }
    }
}
