// Added: ProjectAmountStatYearPlanBillBiz (年度工程量计划), which 030's forms and controls bind.
using System;
using Jalvovia.Core;

namespace Jalvovia.ProjectAmountStatBiz
{
    /// <summary>
    /// 年度工程量计划
    /// </summary>
    [Serializable]
    public class ProjectAmountStatYearPlanBillBiz : CustomProjectAmountStatBillBiz<ProjectAmountStatYearPlanBillBiz>
    {
        public ProjectAmountStatYearPlanBillBiz()
        {
            Period.PeriodStyle = PeriodStyle.spYear;
        }
    }
}
