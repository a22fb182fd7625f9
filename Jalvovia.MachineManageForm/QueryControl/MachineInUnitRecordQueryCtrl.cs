/*
 * Grid report list for records of the unit where a machine asset is located. It inherits
 * everything from CustomGridReportListCtrl and declares two constructors, one forwarding the
 * business object.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm.QueryControl
{
    /// <summary>
    /// 机械资产所在单位记录列表
    /// </summary>
    [ToolboxItem(false)]
    public class MachineInUnitRecordQueryCtrl : CustomGridReportListCtrl
    {
        public MachineInUnitRecordQueryCtrl()
        {
        }

        public MachineInUnitRecordQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
