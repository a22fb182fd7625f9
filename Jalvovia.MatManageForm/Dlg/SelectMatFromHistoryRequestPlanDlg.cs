/*
 * A multi-select dialog offering materials from a project's history of weekly request plans.
 */
namespace Jalvovia.MatManageForm.Dlg
{
    using Jalvovia.Dlg;
    using Jalvovia.MatManageBiz.WELNOVEL;
    using System.ComponentModel;
    [ToolboxItem(false)]
    public class SelectMatFromHistoryRequestPlanDlg : MultiSelectDlg<SPTMatHistoryWeekPlanQueryList, SPTRequestPlanMatQueryItem>
    {
        public SelectMatFromHistoryRequestPlanDlg(string PrjId)
        {
            // Rows are filtered by project id only, with no unit filter.
            this.List = SPTMatHistoryWeekPlanQueryList.GetByPrjId(PrjId);
        }
    }
}
