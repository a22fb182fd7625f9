/*
 * Queries request-plan bills of one kind, chosen through IsMonthPlan, which defaults to true.
 */
using System;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 机械需用计划查询：IsMonthPlan 为真查月度计划，否则查总计划
    /// </summary>
    [Serializable]
    public class TMachineRequestPlanQueryListBiz : MachineBillQueryListBiz<TMachineRequestPlanQueryListBiz>
    {
        private bool _IsMonthPlan = true;
        public bool IsMonthPlan
        {
            get { return _IsMonthPlan; }
            set { _IsMonthPlan = value; }
        }

        protected override string BillType
        {
            get { return TMachineRequestPlanBiz.BillType; }
        }

        /// <summary>
        /// True gives '月度计划' and false gives '总计划'. Both are non-empty, so the kind filter always
        /// applies. The value is read when the fetch binds parameters, so set IsMonthPlan before
        /// fetching.
        /// </summary>
        protected override string BillKind
        {
            get { return IsMonthPlan ? "月度计划" : "总计划"; }
        }
    }
}
