/*
 * Points the shared equipment pick list at SY_EquipmentCheck with the default column mapping,
 * yielding SYEquipmentCheckInfo rows for one project.
 */
using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 选择试验仪器设备检定记录
    /// </summary>
    [Serializable]
    public class SelectSYEquipmentCheckInfoList : SelectEquipmentInfoList<SelectSYEquipmentCheckInfoList, SYEquipmentCheckInfo>
    {
        protected override string Table
        {
            get { return "SY_EquipmentCheck"; }
        }
    }
}
