/*
 * Two flow forms over the JianDing-record business object; the plain form registers the standard
 * record control through AddWinPart, and the EX form registers the EX variant instead.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm
{
    public class MachineJianDingRecordForm : CustomFlowForm<MachineJianDingRecordBiz>
    {
        private BaseModifyCtrl part;
        public MachineJianDingRecordForm()
        {
            part = new MachineJianDingRecordControl();
            AddWinPart(part);
        }
    }
    public class MachineJianDingRecordFormEX : CustomFlowForm<MachineJianDingRecordBiz>
    {
        private BaseModifyCtrl part;
        public MachineJianDingRecordFormEX()
        {
            part = new MachineJianDingRecordControlEX();
            AddWinPart(part);
        }
    }
}
