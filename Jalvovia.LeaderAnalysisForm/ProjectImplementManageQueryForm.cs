/*
 * Query list form that pairs a new ProjectImplementManageBiz with a
 * ProjectImplementationManageCtrl and docks the control into the second panel of Container1.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.LeaderAnalysisBiz;
using Jalvovia.LeaderAnalysisForm.ListControl;

namespace Jalvovia.LeaderAnalysisForm
{
    public class ProjectImplementManageQueryForm : CustomQueryListForm
    {
        public ProjectImplementManageQueryForm()
        {
            ProjectImplementManageBiz biz = new ProjectImplementManageBiz();
           
            ProjectImplementationManageCtrl ctrl = new ProjectImplementationManageCtrl();
            ctrl.BizObject = biz;
            Ctrl = ctrl; 
            // The same business object is set again through the inherited Ctrl field.
            Ctrl.BizObject = biz;
           
            Ctrl.Parent = this.Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
          
        }
    }
}
