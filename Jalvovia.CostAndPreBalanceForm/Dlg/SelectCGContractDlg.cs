/*
 * A selection dialog over the CG contracts of one project. Each constructor sets PrjId on a query
 * object and fills the base dialog's _list before it is shown.
 */
using Jalvovia.Dlg;
using Jalvovia.Core;
using Jalvovia.BizSelect.Contract;

namespace Jalvovia.CostAndPreBalanceForm.Dlg
{
    public class SelectCGContractDlg : SimpleSelectDlg<CGContractInfos, ContractInfo>
    {
        public SelectCGContractDlg(string PrjId)
        {
            CGContractInfos ContractInfos = new CGContractInfos();
            ContractInfos.PrjId = PrjId;
            _list = CustomCodeList<CGContractInfos, ContractInfo>.GetListData(ContractInfos);
        }
        public SelectCGContractDlg(string PrjId, bool ExceptProtocol)
        {
            CGContractInfos child = new CGContractInfos();
            child.PrjId = PrjId;
            // When true, the list comes from GetContractInfosExceptProtocol; otherwise it uses the
            // plain code-list loader.
            if (ExceptProtocol)
                _list = ContractInfos<CGContractInfos, ContractInfo>.GetContractInfosExceptProtocol(child);
            else
                _list = CustomCodeList<CGContractInfos, ContractInfo>.GetListData(child);
        }
    }
}
