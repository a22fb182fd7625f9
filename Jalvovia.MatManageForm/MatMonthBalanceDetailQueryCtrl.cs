/*
 * Grid report of material receipt, issue and stock details. The base list control does the work,
 * and this control only names the row type its columns are built from.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 材料收发存明细
    /// </summary>
    [ToolboxItem(false)]
    public class MatMonthBalanceDetailQueryCtrl : CustomGridReportListCtrl
    {
        public MatMonthBalanceDetailQueryCtrl()
        {
        }

        /// <summary>
        /// Hands the query object to the base constructor unchanged and adds nothing after it.
        /// </summary>
        public MatMonthBalanceDetailQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }

        /// <summary>
        /// Columns come from the result row type.
        /// </summary>
        public override void InitForm()
        {
            InitForm(typeof(Jalvovia.MatManageBiz.Query.MatMonthBalanceDetailQueryItem));
        }
    }
}
