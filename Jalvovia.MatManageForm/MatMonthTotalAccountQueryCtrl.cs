/*
 * Grid report for the monthly material total account; it adds no members of its own, so the base
 * list control supplies its behaviour.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 材料月度收发存总账
    /// </summary>
    [ToolboxItem(false)]
    public class MatMonthTotalAccountQueryCtrl : CustomGridReportListCtrl
    {
        public MatMonthTotalAccountQueryCtrl()
        {
        }

        public MatMonthTotalAccountQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
