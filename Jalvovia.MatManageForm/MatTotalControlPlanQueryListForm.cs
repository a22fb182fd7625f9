/*
 * Three query-list forms over total-plan data. Each creates its business object and a matching
 * control, then docks the control to fill Container1's second panel. The first and third pass the
 * object to the control's constructor and make the control visible; the analysis form sets the
 * object afterwards and calls InitForm.
 */
using System.Windows.Forms;
using Jalvovia.MatManageForm.UserControl;
using Jalvovia.BaseBizForm;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz.Query;

namespace Jalvovia.MatManageForm
{
    public class MatTotalControlPlanQueryListForm : CustomQueryListForm
    {
        public MatTotalControlPlanQueryListForm()
        {
            BizObject = new MatTotalQueryListBiz();
            // The control receives the same object that BizObject holds.
            Ctrl = new TotalControlPlanQueryListCtrl(BizObject);
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Visible = true;

        }
    }
    public class MatTotalControlPlanAnalysysForm : CustomQueryListForm
    {
        public MatTotalControlPlanAnalysysForm()
        {
            BizObject = new MatTotalQueryListBiz();
            // The analysis control is built without an object. It hides its month option through
            // MonthVisible and gets BizObject before InitForm, so initialisation runs with the
            // object set.
            Ctrl =new MatTotalPlanMonthAnalysisCtrl();
            (this.Ctrl as MatTotalPlanMonthAnalysisCtrl).MonthVisible = false;
            Ctrl.BizObject = BizObject;
            Ctrl.InitForm();
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;            
        }
    } 
    public class MatTotalControlMonthAnalysisQueryForm : CustomQueryListForm
    {
        public MatTotalControlMonthAnalysisQueryForm()
        {
            // This form queries through its own monthly analysis business object instead of
            // MatTotalQueryListBiz.
            BizObject = new MatTotalControlMonthAnalysisQueryBiz();
            Ctrl = new MatTotalControlMonthAnalysisQueryCtrl(BizObject);
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }
}
