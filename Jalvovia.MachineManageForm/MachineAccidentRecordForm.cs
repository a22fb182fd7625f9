/*
 * Two flow forms over the accident-record business object; each constructor creates its own
 * accident-record control and registers it with AddWinPart, and the classes differ only by name.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm
{
    public class MachineAccidentRecordForm : CustomFlowForm<MachineAccidentRecordBiz>
    {
        private BaseModifyCtrl part;
        public MachineAccidentRecordForm()
        {
            part = new MachineAccidentRecordControl();
            AddWinPart(part);
 
        }
    }
    public class TMachineAccidentRecordForm : CustomFlowForm<MachineAccidentRecordBiz>
    {
        private BaseModifyCtrl part;
        public TMachineAccidentRecordForm()
        {
            part = new MachineAccidentRecordControl();
            AddWinPart(part);

        }
    }
}
