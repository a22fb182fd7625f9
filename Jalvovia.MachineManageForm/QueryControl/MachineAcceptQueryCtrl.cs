/*
 * Grid report list for machine acceptance bills. It adds nothing to CustomGridReportListCtrl
 * except a parameterless constructor and one that hands the business object to the base.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm.QueryControl
{
    /// <summary>
    /// 机械验收单查询
    /// </summary>
    [ToolboxItem(false)]
    public class MachineAcceptQueryCtrl : CustomGridReportListCtrl
    {
        public MachineAcceptQueryCtrl()
        {
        }

        public MachineAcceptQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
