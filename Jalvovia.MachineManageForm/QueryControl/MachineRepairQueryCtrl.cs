/*
 * Grid report list for machine repair records. It inherits all behavior from
 * CustomGridReportListCtrl and declares a parameterless constructor and one that forwards the
 * business object to the base.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm.QueryControl
{
    /// <summary>
    /// 机械维修记录列表
    /// </summary>
    [ToolboxItem(false)]
    public class MachineRepairQueryCtrl : CustomGridReportListCtrl
    {
        public MachineRepairQueryCtrl()
        {
        }

        public MachineRepairQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
