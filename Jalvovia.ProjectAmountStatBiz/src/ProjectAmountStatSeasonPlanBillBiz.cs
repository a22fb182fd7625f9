// Added: ProjectAmountStatSeasonPlanBillBiz (季度工程量计划), which 030's forms and controls bind.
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
