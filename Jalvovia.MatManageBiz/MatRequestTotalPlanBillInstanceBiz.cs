/*
 * Total-control plan bill that reuses the base plan save and differs only by storing "Total" as
 * its plan type.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 材料总控计划
    /// </summary>
    [Serializable]
    public class MatRequestTotalPlanBillInstanceBiz : Jalvovia.MatManageBiz.MatRequestPlanBaseBiz<MatRequestTotalPlanBillInstanceBiz>
    {
        protected override string PlanType
        {
            get { return "Total"; }
        }

    }
}
