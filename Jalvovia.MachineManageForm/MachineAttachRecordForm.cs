/*
 * Two flow forms over the attach-record business object; each constructor creates its own
 * attach-record control and registers it with AddWinPart, and the classes differ only by name.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm
{
    public class MachineAttachRecordForm : CustomFlowForm<MachineAttachRecordBiz>
    {
        private BaseModifyCtrl part;
        public MachineAttachRecordForm()
        {
            part = new MachineAttachRecordControl();
            AddWinPart(part);
        }
    }
    public class TMachineAttachRecordForm : CustomFlowForm<MachineAttachRecordBiz>
    {
        private BaseModifyCtrl part;
        public TMachineAttachRecordForm()
        {
            part = new MachineAttachRecordControl();
            AddWinPart(part);
        }
    }
}
