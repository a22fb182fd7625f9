/*
 * Points the equipment pick list at Jx_Request_EquipmentRequest_Sub, whose rows map only Name,
 * Type and Memo; material id, code and unit come back as empty strings.
 */
using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 选择机械设备需用申请明细
    /// </summary>
    [Serializable]
    public class SelectJxEquipmentRequestInfoList : SelectEquipmentInfoList<SelectJxEquipmentRequestInfoList, JxEquipmentRequestInfo>
    {
        protected override string Table
        {
            get { return "Jx_Request_EquipmentRequest_Sub"; }
        }

        protected override string[] Columns
        {
            get { return new string[] { "''", "''", "Name", "Type", "''", "Memo" }; }
        }
    }
}
