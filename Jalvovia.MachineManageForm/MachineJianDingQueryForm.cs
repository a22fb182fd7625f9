/*
 * Shows MachineJianDingQueryList1Biz data in a CustomGridReportListCtrl that fills
 * Container1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageBiz.Query;
using Jalvovia.MachineManageBiz;


namespace Jalvovia.MachineManageForm
{
    public class MachineJianDingQueryForm : CustomQueryListForm
    {
        public MachineJianDingQueryForm()
        {
            BizObject = new MachineJianDingQueryList1Biz(); 
            
            // The grid is built without a constructor argument and initialised with
            // MachineJianDingQueryBiz. The form's list object is given to it as BizObject only
            // after InitForm has run.
            CustomGridReportListCtrl ctrl = new CustomGridReportListCtrl();
            ((CustomGridReportListCtrl)ctrl).InitForm(typeof(MachineJianDingQueryBiz));

            this.Ctrl = ctrl;
            this.Ctrl.BizObject = BizObject;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
           
        }
    }
}
