/*
 * Hosts a MachineAddRecordQueryCtrl in a query list form. One MachineAddRecordQueryList instance
 * is passed to the control's constructor and is also set as its BizObject, and the control fills
 * Container1.Panel2.
 */
using Jalvovia.MachineManageBiz.Query;
using Jalvovia.MachineManageForm.QueryControl;

namespace Jalvovia.MachineManageForm
{
    public class MachineAddRecordQueryListForm : Jalvovia.BaseBizForm.CustomQueryListForm
    {
        MachineAddRecordQueryCtrl ctrl;
        public MachineAddRecordQueryListForm()
        {
            MachineAddRecordQueryList list = new MachineAddRecordQueryList();
            ctrl = new MachineAddRecordQueryCtrl(list);
            // InitForm receives the MachineAddRecordQueryItem type, which is distinct from the
            // list type.
            ctrl.InitForm(typeof(MachineAddRecordQueryItem));
           
            this.Ctrl = ctrl;
            this.Ctrl.BizObject = list;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }

    }
}
