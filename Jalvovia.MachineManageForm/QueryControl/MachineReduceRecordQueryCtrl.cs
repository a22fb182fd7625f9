/*
 * Grid report list for records of machine assets removed. It inherits all behavior from
 * CustomGridReportListCtrl and declares a parameterless constructor and one that forwards the
 * business object.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm.QueryControl
{
    /// <summary>
    /// 机械资产减少记录列表
    /// </summary>
    [ToolboxItem(false)]
    public class MachineReduceRecordQueryCtrl : CustomGridReportListCtrl
    {
        public MachineReduceRecordQueryCtrl()
        {
        }

        public MachineReduceRecordQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
