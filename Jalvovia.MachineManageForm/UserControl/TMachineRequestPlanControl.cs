/*
 * Lets a machine requirement plan editor choose whether a newly created plan is a monthly plan or
 * a total plan; the default is monthly.
 */
using System.ComponentModel;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 机械需用计划编辑：IsMonthPlan 为真时是月度计划，否则为总计划；新单据取此类别
    /// </summary>
    [ToolboxItem(false)]
    public class TMachineRequestPlanControl : BaseMachineBillWinControl
    {
        private bool _IsMonthPlan = true;
        public bool IsMonthPlan
        {
            get { return _IsMonthPlan; }
            set { _IsMonthPlan = value; }
        }

        public TMachineRequestPlanControl()
        {
        }

        public override void Rebind()
        {
            TMachineRequestPlanBiz plan = this.BizObject as TMachineRequestPlanBiz;
            // Only a new plan takes this flag, so a loaded plan keeps its stored category; the
            // flag is set before base.Rebind so the binding sees it.
            if (plan != null && plan.IsNew)
                plan.IsMonthPlan = IsMonthPlan;
            base.Rebind();
        }
    }
}
