/*
 * A flow form over the overhaul-record business object that registers one overhaul-record control
 * through AddWinPart.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm
{
    public class MachineOverhaulRecordForm : CustomFlowForm<MachineOverhaulRecordBiz>
    {
        private BaseModifyCtrl part;
        public MachineOverhaulRecordForm()
        {
            part = new MachineOverhaulRecordControl();
            AddWinPart(part);
        
        }
    }
}
