/*
 * Marks a material plan as a rental plan. The inherited save writes "Rent" into the PlanType
 * column, and nothing else changes from the base plan.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 租赁材料需用计划
    /// </summary>
    [Serializable]
    public class MatRentRequestPlanBillInstanceBiz : Jalvovia.MatManageBiz.MatRequestPlanBaseBiz<MatRentRequestPlanBillInstanceBiz>
    {
        protected override string PlanType
        {
            get { return "Rent"; }
        }

    }
}
