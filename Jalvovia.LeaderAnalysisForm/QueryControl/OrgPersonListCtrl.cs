/*
 * Builds the grid columns from OrgPersonItem first, then attaches a new OrgPersonQueryListBiz.
 * Month selection and tracing back to source bills are turned off.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.LeaderAnalysisBiz;

namespace Jalvovia.LeaderAnalysisForm.QueryControl
{
    /// <summary>
    /// 项目组织机构人员列表：OrgPersonQueryListBiz 的结果，列取自 OrgPersonItem
    /// </summary>
    public class OrgPersonListCtrl : CustomGridReportListCtrl
    {
        public OrgPersonListCtrl()
        {
            this.CanSelectMonth = false;
            this.CanTraceOriginaBill = false;
            this.InitForm(typeof(OrgPersonItem));
            this.BizObject = OrgPersonQueryListBiz.New();
        }
    }
}
