/*
 * Two flow forms over the maintain-record business object; both create the same maintain-record
 * control and register it with AddWinPart, so apart from their names they behave alike.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageBiz;
using System.Windows.Forms;


namespace Jalvovia.MachineManageForm
{
    public class MachineMaintainRecordForm : CustomFlowForm<MachineMaintainRecordBiz>
    {
        private BaseModifyCtrl part;
        public MachineMaintainRecordForm()
        {
            part = new MachineMaintainRecordControl();
            AddWinPart(part);
        }
    }

    public class TMachineMaintainRecordFormEx : CustomFlowForm<MachineMaintainRecordBiz>
    {
        private BaseModifyCtrl part;
        public TMachineMaintainRecordFormEx()
        {
            part = new MachineMaintainRecordControl();
             
            AddWinPart(part);
        }
    }
}
