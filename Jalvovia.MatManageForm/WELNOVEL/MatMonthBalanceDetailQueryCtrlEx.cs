/*
 * Report list control for a month receipt, issue and stock detail query. Its only behaviour is to
 * hand the query's result item type to the base grid report list.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    /// <summary>
    /// 材料收发存明细(按材料大类)
    /// </summary>
    [ToolboxItem(false)]
    public class MatMonthBalanceDetailQueryCtrlEx : CustomGridReportListCtrl
    {
        public MatMonthBalanceDetailQueryCtrlEx()
        {
        }

        public MatMonthBalanceDetailQueryCtrlEx(object bizObject)
            : base(bizObject)
        {
        }

        /// <summary>
        /// Columns come from the result row type.
        /// </summary>
        public override void InitForm()
        {
            // Calls the base InitForm overload with the item type. Adding or removing properties
            // on MatMonthBalanceDetailQueryItem changes the grid's columns.
            InitForm(typeof(Jalvovia.MatManageBiz.Query.MatMonthBalanceDetailQueryItem));
        }
    }
}
