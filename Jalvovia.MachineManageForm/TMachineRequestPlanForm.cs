/*
 * Two flow forms over TMachineRequestPlanBiz, each hosting its own TMachineRequestPlanControl. The
 * Ex form sets IsMonthPlan to false before adding the control, while the plain form leaves it as
 * the control constructs it.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageForm.UserControl;
using Jalvovia.MachineManageBiz;
using Jalvovia.Core;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 机械设备需求计划表单
    /// </summary>
    public class TMachineRequestPlanForm : CustomFlowForm<TMachineRequestPlanBiz>
    {
        private TMachineRequestPlanControl part;

        public TMachineRequestPlanForm()
        {
            part = new TMachineRequestPlanControl();
            AddWinPart(part);
        }
    }

    /// <summary>
    /// 机械设备需求计划表单
    /// </summary>
    public class TMachineRequestPlanFormEx : CustomFlowForm<TMachineRequestPlanBiz>
    {
        private TMachineRequestPlanControl part;

        public TMachineRequestPlanFormEx()
        {
            part = new TMachineRequestPlanControl();
            // Set before AddWinPart, so the control is added with IsMonthPlan already false.
            part.IsMonthPlan =false;
            AddWinPart(part);
        }
    }
}
