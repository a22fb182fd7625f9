/*
 * Shows MachineListReportQueryListBiz_BY results in a CustomGridReportListCtrl built around that
 * list, initialised with MachineListAllQueryItem_BY and docked to fill Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageBiz.Query;
using Jalvovia.MachineManageBiz;


namespace Jalvovia.MachineManageForm
{
    public class MachineListAllQueryForm_BY : CustomQueryListForm
    {
        public MachineListAllQueryForm_BY()
        {
            MachineListReportQueryListBiz_BY list = new MachineListReportQueryListBiz_BY();

            CustomGridReportListCtrl ctrl = new CustomGridReportListCtrl(list);
            // Month selection is switched off here too, and it is set before InitForm is called.
            ctrl.CanSelectMonth = false;
            ctrl.InitForm(typeof(MachineListAllQueryItem_BY));

            this.Ctrl = ctrl;
            this.Ctrl.BizObject = list;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
