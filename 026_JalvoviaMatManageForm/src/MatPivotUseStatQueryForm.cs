using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm.QueryControl;

namespace Jalvovia.MatManageForm
{
    public class MatPivotUseStatQueryForm : CustomQueryListForm
    {
        /// <summary>
        /// Pivot usage statistics; the control is placed in panel_Main, not in a split pane.
        /// </summary>
        public MatPivotUseStatQueryForm()
        {
            BizObject = new MatPivotUseStatQueryListBiz();

            Ctrl = new MatPivotUseStatQueryCtrl();
            Ctrl.BizObject = BizObject;
            // InitForm runs after BizObject is set, so the pivot is set up against this query
            // object.
            Ctrl.InitForm();
            Ctrl.Parent = panel_Main;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }

    public class RentMatPivotMonthStatQueryForm : CustomQueryListForm
    {
        /// <summary>
        /// Monthly rental pivot statistics; unlike the usage pivot above, it is placed in
        /// Container1.Panel2.
        /// </summary>
        public RentMatPivotMonthStatQueryForm()
        {
            BizObject = new RentMatPivotMonthStatQueryListBiz();

            Ctrl = new RentMatPivotMonthStatQueryCtrl();
            Ctrl.BizObject = BizObject;
            // InitForm runs after BizObject is set, so the pivot is set up against the rental
            // query object.
            Ctrl.InitForm();
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
