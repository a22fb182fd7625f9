/*
 * Sets up the pivot statistics query form: it creates the pivot query business object, gives it to
 * a new query control before calling that control's InitForm, and docks the control to fill the
 * main panel.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.ProjectAmountStatBiz.Query;


namespace Jalvovia.ProjectAmountStatForm
{
    public class ProjectAmountStatPivotQueryForm : CustomQueryForm
    {
       
        public ProjectAmountStatPivotQueryForm()
        {
            BizObject = new ProjectAmountStatPivotQueryListBiz();
            Ctrl = new ProjectAmountStatForm.QueryControl.ProjectAmountStatPivotQueryCtrl();
            Ctrl.BizObject = BizObject;
            Ctrl.InitForm();
            Ctrl.Parent = panel_Main;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        
    }
}
