/*
 * Flow form over MachineDealWithApplyBiz: the control receives the form's BizObject, then InitForm
 * is given the MachineDealWithApplyItem type, and only then is the control added.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageForm.UserControl;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm
{
    public class MachineDealWithApplyForm : CustomFlowForm<MachineDealWithApplyBiz>
    {
        private MachineDealWithApplyCtrl part;

        public MachineDealWithApplyForm()
        {
            part = new MachineDealWithApplyCtrl(BizObject);
            part.InitForm(typeof(MachineDealWithApplyItem));
            AddWinPart(part);
        }
    }
}
