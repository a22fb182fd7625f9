/*
 * Flow form over MachineMaintainPlanBiz that only creates a MachineMaintainPlanControl in its
 * constructor and adds it through AddWinPart.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageBiz;
using Jalvovia.MachineManageForm.UserControl;

namespace Jalvovia.MachineManageForm
{
    public class MachineMaintainPlanForm : CustomFlowForm<MachineMaintainPlanBiz>
    {
        private MachineMaintainPlanControl part;

        public MachineMaintainPlanForm()
        {
            part = new MachineMaintainPlanControl();
            AddWinPart(part);
        }
    }
}
