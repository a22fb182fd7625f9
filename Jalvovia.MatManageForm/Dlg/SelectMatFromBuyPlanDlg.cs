/*
 * Multi-select dialog whose list is loaded once, in the constructor, for a single project id.
 */
namespace Jalvovia.MatManageForm.Dlg
{
    using Jalvovia.Dlg;
    using Jalvovia.MatManageBiz;
    using System.ComponentModel;

    /// <summary>
    /// Hidden from the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class SelectMatFromBuyPlanDlg : MultiSelectDlg<BuyPlanMatInfoQueryList, BuyPlanMatInfo>
    {
        public SelectMatFromBuyPlanDlg(string PrjId)
        {
            base.List = BuyPlanMatInfoQueryList.GetByPrjId(PrjId);
        }
    }
}
