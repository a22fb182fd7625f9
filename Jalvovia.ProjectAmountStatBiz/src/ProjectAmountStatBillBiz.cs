// ProjectAmountStatBillBiz (月度完成工程量(产值)), which the forms and controls of Jalvovia.ProjectAmountStatForm bind.
using System;
using Jalvovia.Core;

namespace Jalvovia.ProjectAmountStatBiz
{
    /// <summary>
    /// 月度完成工程量(产值)
    /// </summary>
    [Serializable]
    public class ProjectAmountStatBillBiz : CustomProjectAmountStatBillBiz<ProjectAmountStatBillBiz>
    {
        public ProjectAmountStatBillBiz()
        {
            Period.PeriodStyle = PeriodStyle.spMonth;
        }

        protected override string StatKind
        {
            get { return "完成"; }
        }
    }
}
