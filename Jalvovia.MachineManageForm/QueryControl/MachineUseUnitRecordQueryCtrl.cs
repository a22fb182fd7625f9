/*
 * Grid report list for records of the unit using a machine asset. It inherits everything from
 * CustomGridReportListCtrl and declares two constructors, one forwarding the business object.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm.QueryControl
{
    /// <summary>
    /// 机械资产使用单位记录列表
    /// </summary>
    [ToolboxItem(false)]
    public class MachineUseUnitRecordQueryCtrl : CustomGridReportListCtrl
    {
        public MachineUseUnitRecordQueryCtrl()
        {
        }

        public MachineUseUnitRecordQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
