// Used by FenbaoContractQualityMoneylBalanceCtrl: picks a subcontract of the project that has a
// final balance, with its final balance money and quality money (FBContractQualityBalanceQueryListBiz).
using Jalvovia.Core;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.Dlg;

namespace Jalvovia.CostAndPreBalanceForm.Dlg
{
    public class SelectFenbaoFinalBalanceBillDlg : SimpleSelectDlg<FBContractQualityBalanceQueryListBiz, FenbaoFinalBalanceQueryItemEx>
    {
        public SelectFenbaoFinalBalanceBillDlg(string prjId)
        {
            FBContractQualityBalanceQueryListBiz criteria = new FBContractQualityBalanceQueryListBiz();
            criteria.PrjId = prjId;
            _list = CustomCodeList<FBContractQualityBalanceQueryListBiz, FenbaoFinalBalanceQueryItemEx>.GetListData(criteria);
        }
    }
}
