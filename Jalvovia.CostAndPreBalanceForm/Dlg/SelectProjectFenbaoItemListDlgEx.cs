// Used by FenbaoBudgetDetailListModifyCtrl: picks the professional subcontract items (专业分包) that the
// project's drawing budgets hold.
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.Dlg;

namespace Jalvovia.CostAndPreBalanceForm.Dlg
{
    public class SelectProjectFenbaoItemListDlgEx : MultiSelectDlg<FenbaoItemQueryListBiz, FenbaoItemInfo>
    {
        public SelectProjectFenbaoItemListDlgEx(string prjId)
        {
            _list = FenbaoItemQueryListBiz.GetByPrjId(prjId, "专业分包");
            Rebind();
        }
    }
}
