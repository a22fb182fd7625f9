/*
 * Grid report list for machine maintenance records. It inherits all behavior from
 * CustomGridReportListCtrl and declares a parameterless constructor and one that forwards the
 * business object to the base.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm.QueryControl
{
    /// <summary>
    /// 机械保养记录列表
    /// </summary>
    [ToolboxItem(false)]
    public class MachineMaintainQueryCtrl : CustomGridReportListCtrl
    {
        public MachineMaintainQueryCtrl()
        {
        }

        public MachineMaintainQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
