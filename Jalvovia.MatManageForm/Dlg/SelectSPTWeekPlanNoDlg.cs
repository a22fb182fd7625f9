/*
 * A selection dialog over SPT material week-plan bills, which takes its candidate list from the
 * project whose id is given.
 */
namespace Jalvovia.MatManageForm.Dlg
{
    /// <summary>
    /// 从塔机分场材料周计划单中选择
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class SelectSPTWeekPlanNoDlg : Jalvovia.Dlg.SimpleSelectDlg<MatManageBiz.WELNOVEL.SPTMatWeekPlanBillQueryList, MatManageBiz.WELNOVEL.MatWeekPlanBillItem>
    {
        /// <summary>
        /// 从塔机分场材料周计划单中选择
        /// </summary>
        /// <param name="PrjId"></param>
        public SelectSPTWeekPlanNoDlg(string PrjId)
		{
            // The list is fetched once here into the inherited _list, so a dialog shows the bills
            // as they stood when it was created.
            _list = MatManageBiz.WELNOVEL.SPTMatWeekPlanBillQueryList.GetByPrjId(PrjId);
		}

     }
}
