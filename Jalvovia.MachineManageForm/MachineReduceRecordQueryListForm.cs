/*
 * Hosts a MachineReduceRecordQueryCtrl in a query list form. The control receives the
 * MachineReduceRecordQueryList both through its constructor and as BizObject, and it fills
 * Container1.Panel2.
 */
using Jalvovia.MachineManageBiz.Query;
using Jalvovia.MachineManageForm.QueryControl;

namespace Jalvovia.MachineManageForm
{
    public class MachineReduceRecordQueryListForm : Jalvovia.BaseBizForm.CustomQueryListForm
    {
        MachineReduceRecordQueryCtrl ctrl;
        public MachineReduceRecordQueryListForm()
        {
            MachineReduceRecordQueryList list = new MachineReduceRecordQueryList();
            ctrl = new MachineReduceRecordQueryCtrl(list);
            // InitForm is given the MachineReduceRecordQueryItem type before the control is
            // attached to the form.
            ctrl.InitForm(typeof(MachineReduceRecordQueryItem));

            this.Ctrl = ctrl;
            this.Ctrl.BizObject = list;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
