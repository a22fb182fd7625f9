/*
 * Wires a MachinePivotMonthStatQueryListBiz into a MachinePivotMonthStatQueryCtrl and docks that
 * control in Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageForm;
using Jalvovia.MachineManageForm.QueryControl;
using Jalvovia.MachineManageBiz.Query;


namespace Jalvovia.MachineManageForm
{
    public class MachinePivotMonthStatQueryForm : CustomQueryListForm
    {
        public MachinePivotMonthStatQueryForm()
        {
            BizObject = new MachinePivotMonthStatQueryListBiz();

            // Ctrl is cast back to its concrete type to reach BizObject and the parameterless
            // InitForm. BizObject is set first, so it is already in place when InitForm runs.
            Ctrl = new MachinePivotMonthStatQueryCtrl();

            ((MachinePivotMonthStatQueryCtrl)Ctrl).BizObject = BizObject;
            ((MachinePivotMonthStatQueryCtrl)Ctrl).InitForm();
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;

        }


    }
}
