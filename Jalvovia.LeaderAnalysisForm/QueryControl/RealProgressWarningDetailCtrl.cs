/*
 * Configures the base grid list with month selection and source-bill tracing turned off; it adds
 * no columns or data of its own.
 */
using Jalvovia.BaseBizForm;

namespace Jalvovia.LeaderAnalysisForm.QueryControl
{
    /// <summary>
    /// 项目进度预警明细：一个计划各工作的计划与实际(RealProgressWarningDetailList)
    /// </summary>
    public class RealProgressWarningDetailCtrl : CustomGridReportListCtrl
    {
        public RealProgressWarningDetailCtrl()
        {
            this.CanSelectMonth = false;
            this.CanTraceOriginaBill = false;
        }
    }
}
