// ProjectAmountStatMonthPlanBillBiz (月度工程量计划), which the forms and controls of Jalvovia.ProjectAmountStatForm bind.
using System;
using Jalvovia.Core;

namespace Jalvovia.ProjectAmountStatBiz
{
    /// <summary>
    /// 月度工程量计划
    /// </summary>
    [Serializable]
    public class ProjectAmountStatMonthPlanBillBiz : CustomProjectAmountStatBillBiz<ProjectAmountStatMonthPlanBillBiz>
    {
        public ProjectAmountStatMonthPlanBillBiz()
        {
            Period.PeriodStyle = PeriodStyle.spMonth;
        }
    }
}
