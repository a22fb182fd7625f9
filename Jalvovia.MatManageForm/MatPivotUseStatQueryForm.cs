/*
 * Defines two pivot statistics forms: one for material use and one for monthly rental materials.
 * Each creates its biz, gives it to its pivot control, calls InitForm, and docks the control into
 * Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageForm.QueryControl;

namespace Jalvovia.MatManageForm
{
    public class MatPivotUseStatQueryForm : CustomQueryListForm
    {
        /// <summary>
        /// Pivot usage statistics.
        /// </summary>
        public MatPivotUseStatQueryForm()
        {
            BizObject = new MatPivotUseStatQueryListBiz();

            Ctrl = new MatPivotUseStatQueryCtrl();
            // BizObject is assigned to the control before InitForm is called on it.
            Ctrl.BizObject = BizObject;
            Ctrl.InitForm();
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }

    /// <summary>
    /// The monthly rental version, built the same way with RentMatPivotMonthStatQueryListBiz and
    /// RentMatPivotMonthStatQueryCtrl.
    /// </summary>
    public class RentMatPivotMonthStatQueryForm : CustomQueryListForm
    {
        /// <summary>
        /// Monthly rental pivot statistics.
        /// </summary>
        public RentMatPivotMonthStatQueryForm()
        {
            BizObject = new RentMatPivotMonthStatQueryListBiz();

            // The biz is assigned before InitForm here as well, and Visible is left as the control
            // sets it.
            Ctrl = new RentMatPivotMonthStatQueryCtrl();
            Ctrl.BizObject = BizObject;
            Ctrl.InitForm();
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
