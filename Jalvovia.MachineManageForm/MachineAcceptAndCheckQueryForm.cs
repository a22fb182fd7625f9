/*
 * Builds a query list form that shows MachineAcceptAndCheckListBiz results in a
 * CustomGridReportListCtrl, which is docked to fill the form's Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageBiz.Query;
using Jalvovia.MachineManageBiz;


namespace Jalvovia.MachineManageForm
{
    public class MachineAcceptAndCheckQueryForm : CustomQueryListForm
    {
        public MachineAcceptAndCheckQueryForm()
        {
            BizObject = new MachineAcceptAndCheckListBiz();

            CustomGridReportListCtrl ctrl = new CustomGridReportListCtrl();
            // The grid is initialised with the MachineAcceptAndCheckBiz type rather than the list
            // object assigned to BizObject.
            ctrl.InitForm(typeof(MachineAcceptAndCheckBiz));

            this.Ctrl = ctrl;
            this.Ctrl.BizObject = BizObject;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
