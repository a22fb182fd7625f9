/*
 * Two flow forms over the BaoFei-record business object; each constructor creates its own
 * BaoFei-record control and registers it with AddWinPart, and the classes differ only by name.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageBiz;


namespace Jalvovia.MachineManageForm
{
    public class MachineBaoFeiRecordForm: CustomFlowForm<MachineBaoFeiRecordBiz>
    {
        private BaseModifyCtrl part;
        public MachineBaoFeiRecordForm()
        {
            part = new MachineBaoFeiRecordControl();
            AddWinPart(part);

        }
    }
    public class TMachineBaoFeiRecordForm : CustomFlowForm<MachineBaoFeiRecordBiz>
    {
        private BaseModifyCtrl part;
        public TMachineBaoFeiRecordForm()
        {
            part = new MachineBaoFeiRecordControl();
            AddWinPart(part);

        }
    }
}
