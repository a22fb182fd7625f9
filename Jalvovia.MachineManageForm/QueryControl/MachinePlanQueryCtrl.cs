/*
 * Machine plan summary list on the grid report base. IsYearPlan switches it between yearly and
 * monthly summaries by driving the base's month-selection flag.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm.QueryControl
{
    /// <summary>
    /// 机械计划汇总查询：IsYearPlan 为真时按年度汇总，不选上报月
    /// </summary>
    [ToolboxItem(false)]
    public class MachinePlanQueryCtrl : CustomGridReportListCtrl
    {
        private bool _IsYearPlan = false;
        public bool IsYearPlan
        {
            get { return _IsYearPlan; }
            set
            {
                _IsYearPlan = value;
                // CanSelectMonth is always set to the inverse of the new value. For example,
                // IsYearPlan = true turns month selection off, and false turns it back on.
                CanSelectMonth = !value;
            }
        }

        public MachinePlanQueryCtrl()
        {
        }
    }
}
