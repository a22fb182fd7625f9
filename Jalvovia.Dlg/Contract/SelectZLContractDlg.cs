/*
 * Offers a simple pick list of ZLContractInfos contracts for the project in PrjId. An optional
 * ExceptProtocol flag switches the load to GetContractInfosExceptProtocol.
 */
using Jalvovia.Core;
using Jalvovia.BizSelect.Contract;
namespace Jalvovia.Dlg.Contract
{
    public class SelectZLContractDlg : SimpleSelectDlg<Jalvovia.BizSelect.Contract.ZLContractInfos, Jalvovia.BizSelect.Contract.ContractInfo>
    {
        public SelectZLContractDlg(string PrjId)
        {
            ZLContractInfos zlcis = new ZLContractInfos();
            zlcis.PrjId = PrjId;
            _list = CustomCodeList<Jalvovia.BizSelect.Contract.ZLContractInfos, Jalvovia.BizSelect.Contract.ContractInfo>.GetListData(zlcis);
        }


        /// <summary>
        /// True selects GetContractInfosExceptProtocol. False gives the same list as the
        /// one-argument constructor.
        /// </summary>
        public SelectZLContractDlg(string PrjId,bool ExceptProtocol)
        {
            ZLContractInfos zlcis = new ZLContractInfos();
            zlcis.PrjId = PrjId;
            if (ExceptProtocol )
                _list = ZLContractInfos.GetContractInfosExceptProtocol(zlcis);
             else
            _list = CustomCodeList<Jalvovia.BizSelect.Contract.ZLContractInfos, Jalvovia.BizSelect.Contract.ContractInfo>.GetListData(zlcis);
        }
    }
}
