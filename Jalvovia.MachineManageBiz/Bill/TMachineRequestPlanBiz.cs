/*
 * Machine demand plan bill whose BillKind column records whether it is a monthly plan or an
 * overall plan.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械需用计划：IsMonthPlan 为真时是月度计划，否则为总计划
    /// </summary>
    [Serializable]
    public class TMachineRequestPlanBiz : BaseMachineBill<TMachineRequestPlanBiz, MachineBillItem>
    {
        private bool _IsMonthPlan = true;
        [PropertyBind("月度计划", 60, true, 5)]
        public bool IsMonthPlan
        {
            get { return _IsMonthPlan; }
            set
            {
                if (_IsMonthPlan != value)
                {
                    _IsMonthPlan = value;
                    PropertyHasChanged("IsMonthPlan");
                }
            }
        }

        protected override string BillKind
        {
            // IsMonthPlan starts true, so a new plan is stored with the monthly label; this text
            // goes into JX_MachineBill.BillKind.
            get { return IsMonthPlan ? "月度计划" : "总计划"; }
        }
    }
}
