/*
 * Two flow forms over the repair-record business object; each constructor creates its own
 * repair-record control and registers it with AddWinPart, and the classes differ only by name.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm
{
    public class MachineRepairRecordForm: CustomFlowForm<MachineRepairRecordBiz>
    {
        private BaseModifyCtrl part;
        public MachineRepairRecordForm()
        {
            part = new MachineRepairRecordControl();
            AddWinPart(part);
        }
    }
    public class TMachineRepairRecordForm : CustomFlowForm<MachineRepairRecordBiz>
    {
        private BaseModifyCtrl part;
        public TMachineRepairRecordForm()
        {
            part = new MachineRepairRecordControl();
            AddWinPart(part);
        }
    }
}
