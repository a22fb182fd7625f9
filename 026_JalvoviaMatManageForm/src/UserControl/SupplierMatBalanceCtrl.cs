using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm.UserControl
{
    /// <summary>
    /// Supplier material balance and payment confirmation: the bill's receipt lines in a grid.
    /// </summary>
    [ToolboxItem(false)]
    public class SupplierMatBalanceCtrl : CustomGridReportListCtrl
    {
        private int _Kind = 0;

        public SupplierMatBalanceCtrl()
        {
            CanSelectMonth = false;
        }

        /// <summary>
        /// 结算类别
        /// </summary>
        public SupplierMatBalanceCtrl(int kind)
            : this()
        {
            _Kind = kind;
        }
    }
}
