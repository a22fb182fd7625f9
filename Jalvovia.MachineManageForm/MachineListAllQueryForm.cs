/*
 * Shows MachineListReportQueryListBiz_All results in a CustomGridReportListCtrl built around that
 * list, initialised with MachineListAllQueryItem and docked to fill Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageBiz.Query;
using Jalvovia.MachineManageBiz;


namespace Jalvovia.MachineManageForm
{
    public class MachineListAllQueryForm : CustomQueryListForm
    {
        public MachineListAllQueryForm()
        {
            MachineListReportQueryListBiz_All list = new MachineListReportQueryListBiz_All();

            CustomGridReportListCtrl ctrl = new CustomGridReportListCtrl(list);
            // Month selection is switched off for this report, and it is set before InitForm is
            // called.
            ctrl.CanSelectMonth = false;
            ctrl.InitForm(typeof(MachineListAllQueryItem));

            this.Ctrl = ctrl;
            this.Ctrl.BizObject = list;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
