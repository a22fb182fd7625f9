/*
 * Makes the shared request-plan bill a weekly plan by returning "Week", the literal
 * SelectMatFromWeekPlanDetailQueryList filters on.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 材料周需用计划
    /// </summary>
    [Serializable]
    public class MatRequestWeekPlanBillInstanceBiz : Jalvovia.MatManageBiz.MatRequestPlanBaseBiz<MatRequestWeekPlanBillInstanceBiz>
    {
        protected override string PlanType
        {
            get { return "Week"; }
        }

    }
}
