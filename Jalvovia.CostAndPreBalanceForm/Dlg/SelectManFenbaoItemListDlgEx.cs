// Used by FenbaoBudgetDetailListModifyCtrl: picks the labour subcontract items (劳务分包) that the
// project's drawing budgets hold.
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.Dlg;

namespace Jalvovia.CostAndPreBalanceForm.Dlg
{
    public class SelectManFenbaoItemListDlgEx : MultiSelectDlg<FenbaoItemQueryListBiz, FenbaoItemInfo>
    {
        public SelectManFenbaoItemListDlgEx(string prjId)
        {
            _list = FenbaoItemQueryListBiz.GetByPrjId(prjId, "劳务分包");
            Rebind();
        }
    }
}
