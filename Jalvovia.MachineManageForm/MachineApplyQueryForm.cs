/*
 * Builds a query list form that creates its business list, hands it to a query control,
 * initializes that control and docks it into the container's second panel.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageBiz.Query;
using Jalvovia.MachineManageForm.QueryControl;
using Jalvovia.BaseForm;

namespace Jalvovia.MachineManageForm
{
    public class MachineApplyQueryForm : CustomQueryListForm
    { 
        public MachineApplyQueryForm()
        {    
            this.BizObject = new MachineApplyQueryList();
            // BizObject must be assigned first, because the control receives it here at
            // construction.
            this.Ctrl = new MachineApplyQueryCtrl(BizObject);
            Ctrl.InitForm();
            // InitForm takes no item type.
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            
        }
    }
}
