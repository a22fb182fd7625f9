/*
 * Tree selection dialog for budget books: the constructor loads the given contract's books into
 * the base list, rebinds the tree and expands every node so all books show at once.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Jalvovia.Platform;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.BizSelect;
using Jalvovia.Dlg;

namespace Jalvovia.CostAndPreBalanceForm.Dlg
{
    /// <summary>
    /// 选择预算书
    /// </summary>
    public class SelectBudgetBooksDlg : BizTreeSelectDlg<BudgetBookInfoListBiz, BudgetBookInfo>
    {
        public SelectBudgetBooksDlg(string ContractId)
        {
            _list = BudgetBookInfoListManager.GetByContractId(ContractId);
            Rebind();
            treeList1.ExpandAll();
        }
    }
}
