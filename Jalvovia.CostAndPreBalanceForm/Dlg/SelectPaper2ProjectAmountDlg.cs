// Used by PaperProjectAmountListModifyCtrl.SelectFileAdd: picks drawing quantities of the
// project to copy into the focused drawing budget.
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.Dlg;

namespace Jalvovia.CostAndPreBalanceForm.Dlg
{
    public class SelectPaper2ProjectAmountDlg : MultiSelectDlg<PaperProjectAmountQueryListBiz, PaperProjectAmountItem>
    {
        public SelectPaper2ProjectAmountDlg(string prjId)
        {
            _list = PaperProjectAmountQueryListBiz.GetByPrjId(prjId);
            Rebind();
        }
    }
}
