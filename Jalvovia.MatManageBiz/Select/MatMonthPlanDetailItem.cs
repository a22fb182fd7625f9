using System;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 月需用计划材料明细
    /// </summary>
    [Serializable]
    public class MatMonthPlanDetailItem : Jalvovia.MatManageBiz.StorageBillMatItem
    {
    }
}
