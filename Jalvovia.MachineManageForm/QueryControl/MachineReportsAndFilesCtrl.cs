/*
 * Grid report list for machine ledger reports. It inherits all behavior from
 * CustomGridReportListCtrl and declares a parameterless constructor and one that forwards the
 * business object to the base.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm.QueryControl
{
    /// <summary>
    /// 机械台账报表查询
    /// </summary>
    [ToolboxItem(false)]
    public class MachineReportsAndFilesCtrl : CustomGridReportListCtrl
    {
        public MachineReportsAndFilesCtrl()
        {
        }

        public MachineReportsAndFilesCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
