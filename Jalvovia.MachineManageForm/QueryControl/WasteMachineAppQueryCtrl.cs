/*
 * Grid report list for machine scrapping applications. It inherits all behavior from
 * CustomGridReportListCtrl and declares a parameterless constructor and one that forwards the
 * business object.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm.QueryControl
{
    /// <summary>
    /// 机械报废申请查询
    /// </summary>
    [ToolboxItem(false)]
    public class WasteMachineAppQueryCtrl : CustomGridReportListCtrl
    {
        public WasteMachineAppQueryCtrl()
        {
        }

        public WasteMachineAppQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
