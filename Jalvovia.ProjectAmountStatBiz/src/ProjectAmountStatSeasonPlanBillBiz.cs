// ProjectAmountStatSeasonPlanBillBiz (季度工程量计划), which the forms and controls of Jalvovia.ProjectAmountStatForm bind.
using System;
using Jalvovia.Core;

namespace Jalvovia.ProjectAmountStatBiz
{
    /// <summary>
    /// 季度工程量计划
    /// </summary>
    [Serializable]
    public class ProjectAmountStatSeasonPlanBillBiz : CustomProjectAmountStatBillBiz<ProjectAmountStatSeasonPlanBillBiz>
    {
        public ProjectAmountStatSeasonPlanBillBiz()
        {
            Period.PeriodStyle = PeriodStyle.spSeason;
        }
    }
}
