/*
 * Shows the rental material request plan ledger. A MatRentRequestPlanQueryListBiz is shared with a
 * MatRequestPlanQueryCtrl initialised with RequestPlanMatQueryItem, and that control is docked
 * into Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm.UserControl;

namespace Jalvovia.MatManageForm
{
    public class MatRentRequestPlanQueryListForm : CustomQueryListForm
    {
        public MatRentRequestPlanQueryListForm()
        {
            BizObject = new MatRentRequestPlanQueryListBiz();

            // Reuses the control and item type of MatRequestPlanQueryListForm, so only the biz
            // class separates rental requests from ordinary ones.
            MatRequestPlanQueryCtrl ctrl = new MatRequestPlanQueryCtrl();
            ctrl.InitForm(typeof(RequestPlanMatQueryItem));
            ctrl.BizObject = BizObject;
            Ctrl = ctrl;

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }
}
