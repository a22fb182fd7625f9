/*
 * Pivot query form for Project_ZBGCXX data: it creates the business list and its pivot control,
 * links them, then docks the control in panel_Main.
 */
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseBizForm;
using Jalvovia.LeaderAnalysisBiz;
using Jalvovia.LeaderAnalysisForm.QueryControl;

namespace Jalvovia.LeaderAnalysisForm
{
    public class Project_ZBGCXX_PivotQueryListForm : CustomQueryForm
    {
        public Project_ZBGCXX_PivotQueryListForm()
        {
            BizObject = new Project_ZBGCXX_PivotQueryListBiz();
            Ctrl = new Project_ZBGCXX_PivotQueryCtrl();
            Ctrl.BizObject = BizObject;
            // InitForm is called only after the control has been given its BizObject.
            this.Ctrl.InitForm();
            this.Ctrl.Parent = panel_Main;
            this.Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
