/*
 * Hosts a project output value query control in the main panel, with the form and the control
 * sharing one business object.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.ProjectManageBiz.Query;
using Jalvovia.ProjectManageForm.QueryCtrl;

namespace Jalvovia.ProjectManageForm
{
    public class ProjectOutputValueQueryListForm : CustomQueryForm
    {
        public ProjectOutputValueQueryListForm()
        {
            BizObject = new ProjectOutputValuedQueryListBiz();
            Ctrl = new ProjectOutputValueQueryListCtrl();
            // The control gets the form's business object before InitForm, so both work on the
            // same instance.
            Ctrl.BizObject = BizObject;
            Ctrl.InitForm();
            Ctrl.Parent = this.panel_Main;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
