// Used by FenbaoBudgetDetailListModifyCtrl's "bind visa" menu: picks a visa (certificate)
// of the subcontract.
using Jalvovia.BizSelect.Contract;
using Jalvovia.Dlg;

namespace Jalvovia.CostAndPreBalanceForm.Dlg
{
    public class SelectFenBaoCertificateDlg : SimpleSelectDlg<FBCertificateQueryInfoList, FBCertificateQueryInfo>
    {
        public SelectFenBaoCertificateDlg(string contractId)
        {
            _list = FBCertificateQueryInfoList.GetByContractId(contractId);
            Rebind();
        }
    }
}
