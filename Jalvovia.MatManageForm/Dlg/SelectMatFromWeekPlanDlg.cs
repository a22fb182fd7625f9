/*
 * A selection dialog over material week-plan detail items, which takes its candidate list from the
 * project whose id is given.
 */
namespace Jalvovia.MatManageForm.Dlg
{
    /// <summary>
    /// 从材料周计划选择器
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class SelectMatFromWeekPlanDlg : Jalvovia.Dlg.SimpleSelectDlg<MatManageBiz.WELNOVEL.SelectMatFromWeekPlanDetailQueryList, MatManageBiz.WELNOVEL.MatWeekPlanDetailItem>
    {
        /// <summary>
        /// 从材料周计划选择器
        /// </summary>
        /// <param name="PrjId"></param>
        public SelectMatFromWeekPlanDlg(string PrjId)
		{
            // The list is fetched once here into the inherited _list, so a dialog shows the items
            // as they stood when it was created.
            _list = MatManageBiz.WELNOVEL.SelectMatFromWeekPlanDetailQueryList.GetByPrjId(PrjId);
		}

     }
}
