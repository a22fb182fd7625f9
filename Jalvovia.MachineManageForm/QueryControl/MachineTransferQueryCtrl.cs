/*
 * Grid report list for machine transfer records. It inherits all behavior from
 * CustomGridReportListCtrl and declares a parameterless constructor and one that forwards the
 * business object to the base.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm.QueryControl
{
    /// <summary>
    /// 机械调动记录列表
    /// </summary>
    [ToolboxItem(false)]
    public class MachineTransferQueryCtrl : CustomGridReportListCtrl
    {
        public MachineTransferQueryCtrl()
        {
        }

        public MachineTransferQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
