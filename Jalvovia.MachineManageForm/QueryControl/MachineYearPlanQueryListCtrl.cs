/*
 * Yearly machine purchase plan query on the grid report list base. It declares a parameterless
 * constructor and one that passes the business object to CustomGridReportListCtrl.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 机械年度购置计划查询
    /// </summary>
    [ToolboxItem(false)]
    public class MachineYearPlanQueryListCtrl : CustomGridReportListCtrl
    {
        public MachineYearPlanQueryListCtrl()
        {
        }

        public MachineYearPlanQueryListCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
