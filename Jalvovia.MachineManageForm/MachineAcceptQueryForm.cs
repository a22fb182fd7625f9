/*
 * Builds a query form whose MachineAcceptQueryCtrl is created around the same MachineAcceptListBiz
 * instance that later becomes its BizObject. The control is initialised with MachineAcceptBillBiz
 * and then docked to fill Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageBiz.Query;
using Jalvovia.MachineManageForm.QueryControl;
using Jalvovia.MachineManageBiz;
namespace Jalvovia.MachineManageForm
{
    public class MachineAcceptQueryForm : CustomQueryListForm
    {
        public MachineAcceptQueryForm()
        {
            MachineAcceptListBiz list = new MachineAcceptListBiz();
            MachineAcceptQueryCtrl ctrl= new MachineAcceptQueryCtrl(list);
            ctrl.InitForm(typeof(MachineAcceptBillBiz));
            this.Ctrl = ctrl;
            this.Ctrl.BizObject = list;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
