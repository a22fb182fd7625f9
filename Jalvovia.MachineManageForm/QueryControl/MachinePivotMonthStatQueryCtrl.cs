/*
 * Monthly machine statistics query shown as a pivot grid. It inherits CustomPivotGridReportCtrl
 * and adds nothing beyond a parameterless constructor and a business-object constructor.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm.QueryControl
{
    /// <summary>
    /// 机械月度统计透视查询
    /// </summary>
    [ToolboxItem(false)]
    public class MachinePivotMonthStatQueryCtrl : CustomPivotGridReportCtrl
    {
        public MachinePivotMonthStatQueryCtrl()
        {
        }

        public MachinePivotMonthStatQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
