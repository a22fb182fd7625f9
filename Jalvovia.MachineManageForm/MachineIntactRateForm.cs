/*
 * Flow form over MachineIntactRateBiz whose MachineIntactRateCtrl is built with the form's
 * BizObject and then added; nothing else is overridden.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageForm.UserControl;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm
{
    public class MachineIntactRateForm : CustomFlowForm<MachineIntactRateBiz>
    {
        private MachineIntactRateCtrl part;

        public MachineIntactRateForm()
        {
            part = new MachineIntactRateCtrl(BizObject);
            AddWinPart(part);
        }
    }
}
