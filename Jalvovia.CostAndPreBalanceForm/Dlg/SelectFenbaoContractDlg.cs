/*
 * A selection dialog over the FB contracts of one project. Each constructor builds a query object
 * with PrjId and fills the base dialog's _list, choosing between two loaders.
 */
using Jalvovia.Dlg;
using Jalvovia.Core;
using Jalvovia.BizSelect.Contract;

namespace Jalvovia.CostAndPreBalanceForm.Dlg
{
    public class SelectFenbaoContractDlg : SimpleSelectDlg<FBContractInfos, ContractInfo>
    {
        public SelectFenbaoContractDlg(string PrjId)
        {
            FBContractInfos ContractInfos = new FBContractInfos();
            ContractInfos.PrjId = PrjId;
            _list = CustomCodeList<FBContractInfos, ContractInfo>.GetListData(ContractInfos);
        }
        /// <summary>
        /// When ExceptProtocol is true, GetContractInfosExceptProtocol supplies the list; otherwise
        /// the plain GetListData loader does.
        /// </summary>
        public SelectFenbaoContractDlg(string PrjId, bool ExceptProtocol)
        {
            FBContractInfos child = new FBContractInfos();
            child.PrjId = PrjId;
            if (ExceptProtocol)
                _list = ContractInfos<FBContractInfos, ContractInfo>.GetContractInfosExceptProtocol(child);
            else
                _list = CustomCodeList<FBContractInfos, ContractInfo>.GetListData(child);
        }
        /// <summary>
        /// This works like the two-argument overload, but it also sets FBType on the query, so both
        /// loaders receive the type along with the project.
        /// </summary>
        public SelectFenbaoContractDlg(string PrjId, bool ExceptProtocol,int fenBaoType)
        {
            FBContractInfos child = new FBContractInfos();
            child.PrjId = PrjId;
            child.FBType = fenBaoType;
            if (ExceptProtocol)
                _list = ContractInfos<FBContractInfos, ContractInfo>.GetContractInfosExceptProtocol(child);
            else
                _list = CustomCodeList<FBContractInfos, ContractInfo>.GetListData(child);
        }
    }
}
