/*
 * Shows monthly settlement details. A MatMonthBalanceDetailQueryBiz is passed into a
 * MatMonthBalanceDetailQueryCtrl, and that control is docked into Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm.UserControl;

namespace Jalvovia.MatManageForm
{
    public class MatMonthBalanceDetailQueryForm : CustomQueryListForm
    {
        public MatMonthBalanceDetailQueryForm()
        {
            BizObject = new MatMonthBalanceDetailQueryBiz();

            // Only the constructor links the control to the query object; no InitForm call is made
            // here.
            Ctrl = new MatMonthBalanceDetailQueryCtrl(BizObject);
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }
}
