/*
 * Requirement plan bill that keeps the base plan behaviour and stores "Request" as its plan type.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 材料需用计划
    /// </summary>
    [Serializable]
    public class MatRequestPlanBillInstanceBiz : Jalvovia.MatManageBiz.MatRequestPlanBaseBiz<MatRequestPlanBillInstanceBiz>
    {
        protected override string PlanType
        {
            get { return "Request"; }
        }

    }
}
