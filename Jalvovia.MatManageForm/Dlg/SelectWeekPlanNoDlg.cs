/*
 * A selection dialog over material week-plan bills, which takes its candidate list from the
 * project whose id is given.
 */
namespace Jalvovia.MatManageForm.Dlg
{
    /// <summary>
    /// 从材料周计划单中选择
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class SelectWeekPlanNoDlg : Jalvovia.Dlg.SimpleSelectDlg<MatManageBiz.WELNOVEL.MatWeekPlanBillQueryList, MatManageBiz.WELNOVEL.MatWeekPlanBillItem>
    {
        /// <summary>
        /// 从材料周计划单中选择
        /// </summary>
        /// <param name="PrjId"></param>
        public SelectWeekPlanNoDlg(string PrjId)
		{
            // The list is fetched once here into the inherited _list, so a dialog shows the bills
            // as they stood when it was created.
            _list = MatManageBiz.WELNOVEL.MatWeekPlanBillQueryList.GetByPrjId(PrjId);
		}

     }
}
