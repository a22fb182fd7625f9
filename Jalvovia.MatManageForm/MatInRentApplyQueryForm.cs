/*
 * Builds the rent-in application query screen: it sets the query list first, builds the control
 * from it, initialises the control, and docks it into the right panel.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz;

namespace Jalvovia.MatManageForm
{
    public class MatInRentApplyQueryForm:CustomQueryListForm
    {
        public MatInRentApplyQueryForm()
        {
            this.BizObject = new MatInRentApplyQueryList();

            this.Ctrl = new MatInRentApplyQueryCtrl(this.BizObject);

            this.Ctrl.InitForm();

            Ctrl.Parent = this.Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;

        }
    }
}
