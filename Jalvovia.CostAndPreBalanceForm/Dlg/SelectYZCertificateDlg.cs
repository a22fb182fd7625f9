// Used by BudgetBookListModifyCtrlEx: picks a visa (certificate) of the owner contract.
using Jalvovia.BizSelect.Contract;
using Jalvovia.Dlg;

namespace Jalvovia.CostAndPreBalanceForm.Dlg
{
    public class SelectYZCertificateDlg : SimpleSelectDlg<YZCertificateQueryInfoList, YZCertificateQueryInfo>
    {
        public SelectYZCertificateDlg(string contractId)
        {
            _list = YZCertificateQueryInfoList.GetByContractId(contractId);
            Rebind();
        }
    }
}
