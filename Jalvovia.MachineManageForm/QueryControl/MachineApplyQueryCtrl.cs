/*
 * Grid report list for machine rental applications. It is built entirely on
 * CustomGridReportListCtrl and declares a parameterless constructor and one forwarding the
 * business object to the base.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm.QueryControl
{
    /// <summary>
    /// 机械租赁申请查询
    /// </summary>
    [ToolboxItem(false)]
    public class MachineApplyQueryCtrl : CustomGridReportListCtrl
    {
        public MachineApplyQueryCtrl()
        {
        }

        public MachineApplyQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
