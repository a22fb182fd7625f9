/*
 * Builds a query list form for WasteMachineAppQueryList, using fully qualified names instead of
 * using directives. A single list instance feeds both the WasteMachineAppQueryCtrl constructor and
 * its BizObject.
 */
namespace Jalvovia.MachineManageForm
{
    public class WasteMachineAppQueryListForm : Jalvovia.BaseBizForm.CustomQueryListForm
    {
        public WasteMachineAppQueryListForm()
        {
            Jalvovia.MachineManageBiz.Query.WasteMachineAppQueryList list = new Jalvovia.MachineManageBiz.Query.WasteMachineAppQueryList();
            QueryControl.WasteMachineAppQueryCtrl ctrl = new QueryControl.WasteMachineAppQueryCtrl(list);
            // The control is initialised with the WasteMachineAppQueryItem type, then attached to
            // Container1.Panel2 and docked to fill it.
            ctrl.InitForm(typeof(Jalvovia.MachineManageBiz.Query.WasteMachineAppQueryItem));
            this.Ctrl = ctrl;
            this.Ctrl.BizObject = list;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
