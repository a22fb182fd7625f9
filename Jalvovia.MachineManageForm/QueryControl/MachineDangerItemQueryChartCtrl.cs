/*
 * Machine hazard warning analysis view, built on the grid report list base. It declares a
 * parameterless constructor and one that passes the business object to CustomGridReportListCtrl.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm.QueryControl
{
    /// <summary>
    /// 机械隐患预警分析
    /// </summary>
    [ToolboxItem(false)]
    public class MachineDangerItemQueryChartCtrl : CustomGridReportListCtrl
    {
        public MachineDangerItemQueryChartCtrl()
        {
        }

        public MachineDangerItemQueryChartCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
