/*
 * A selection dialog over the QT contracts of one project. Each constructor sets PrjId on a query
 * object and fills the base dialog's _list before it is shown.
 */
using Jalvovia.Dlg;
using Jalvovia.Core;
using Jalvovia.BizSelect.Contract;

namespace Jalvovia.CostAndPreBalanceForm.Dlg
{
    public class SelectQTContractDlg : SimpleSelectDlg<QTContractInfos, ContractInfo>
    {
        public SelectQTContractDlg(string PrjId)
        {
            QTContractInfos ContractInfos = new QTContractInfos();
            ContractInfos.PrjId = PrjId;
            _list = CustomCodeList<QTContractInfos, ContractInfo>.GetListData(ContractInfos);
        }

        public SelectQTContractDlg(string PrjId, bool ExceptProtocol)
        {
            QTContractInfos child = new QTContractInfos();
            child.PrjId = PrjId;
            // When true, the list comes from GetContractInfosExceptProtocol; otherwise it uses the
            // plain code-list loader.
            if (ExceptProtocol)
                _list = ContractInfos<QTContractInfos, ContractInfo>.GetContractInfosExceptProtocol(child);
            else
                _list = CustomCodeList<QTContractInfos, ContractInfo>.GetListData(child);
        }
    }
}
