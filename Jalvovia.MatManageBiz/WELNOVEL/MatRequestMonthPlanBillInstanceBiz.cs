/*
 * Makes the shared request-plan bill a monthly plan by returning the code "Month", the literal
 * SelectMatFromMonthPlanDetailQueryList filters on.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 材料月需用计划
    /// </summary>
    [Serializable]
    public class MatRequestMonthPlanBillInstanceBiz : Jalvovia.MatManageBiz.MatRequestPlanBaseBiz<MatRequestMonthPlanBillInstanceBiz>
    {
        protected override string PlanType
        {
            get { return "Month"; }
        }

    }
}
