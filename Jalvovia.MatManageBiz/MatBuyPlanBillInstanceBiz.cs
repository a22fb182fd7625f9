/*
 * Purchase-plan bill: everything comes from the request-plan base, which this type steers only by
 * returning "Buy" as its PlanType.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 材料采购计划
    /// </summary>
    [Serializable]
    public class MatBuyPlanBillInstanceBiz : Jalvovia.MatManageBiz.MatRequestPlanBaseBiz<MatBuyPlanBillInstanceBiz>
    {
        protected override string PlanType
        {
            get { return "Buy"; }
        }

    }
}
