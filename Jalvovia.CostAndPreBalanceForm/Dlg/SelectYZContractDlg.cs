/*
 * A selection dialog over the YZ contracts of one project. Each constructor sets PrjId on a query
 * object and fills the base dialog's _list before it is shown.
 */
using Jalvovia.Dlg;
using Jalvovia.Core;
using Jalvovia.BizSelect.Contract;
namespace Jalvovia.CostAndPreBalanceForm.Dlg
{
    public class SelectYZContractDlg : SimpleSelectDlg<YZContractInfos, ContractInfo>
    {
        public SelectYZContractDlg(string PrjId)
        {
            YZContractInfos ContractInfos = new YZContractInfos();
            ContractInfos.PrjId = PrjId;
            _list = CustomCodeList<YZContractInfos, ContractInfo>.GetListData(ContractInfos);
        }

        public SelectYZContractDlg(string PrjId, bool ExceptProtocol)
        {
            YZContractInfos child = new YZContractInfos();
            child.PrjId = PrjId;
            // When true, the list comes from GetContractInfosExceptProtocol; otherwise it uses the
            // plain code-list loader.
            if (ExceptProtocol)
                _list = ContractInfos<YZContractInfos, ContractInfo>.GetContractInfosExceptProtocol(child);
            else
                _list = CustomCodeList<YZContractInfos, ContractInfo>.GetListData(child);
        }
    }
}
