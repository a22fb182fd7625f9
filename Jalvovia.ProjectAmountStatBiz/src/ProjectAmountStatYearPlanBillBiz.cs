// ProjectAmountStatYearPlanBillBiz (年度工程量计划), which the forms and controls of Jalvovia.ProjectAmountStatForm bind.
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
