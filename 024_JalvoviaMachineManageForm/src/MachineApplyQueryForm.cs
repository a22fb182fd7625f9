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
            this.Ctrl = new MachineApplyQueryCtrl(BizObject);
            ((BaseWinControl)Ctrl).InitForm();
            // Placed in panel_Main rather than the Container1.Panel2 used by the other query
            // forms. InitForm takes no item type.
            this.Ctrl.Parent = this.panel_Main;
            this.Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            
        }
    }
}
