/*
 * Sets up a query form for company-level pivot statistics: it creates the pivot query business
 * object, hands it to a new query control before that control's InitForm runs, and docks the
 * control to fill the main panel.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.ProjectAmountStatBiz.Query;
using Jalvovia.ProjectAmountStatForm.QueryControl;


namespace Jalvovia.ProjectAmountStatForm
{
    public class CompanyProjectAmountStatPivotQueryForm : CustomQueryForm
    {

        public CompanyProjectAmountStatPivotQueryForm()
        {
            BizObject = new CompanyProjectAmountStatPivotQueryListBiz();
            Ctrl = new  CompanyProjectAmountStatPivotQueryCtrl();
            Ctrl.BizObject = BizObject;
            Ctrl.InitForm();
            Ctrl.Parent = panel_Main;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }


    }
}
