/*
 * Offers a simple pick list of QTContractInfos contracts for the project in PrjId. An optional
 * ExceptProtocol flag switches the load to GetContractInfosExceptProtocol.
 */
using Jalvovia.Core;
using Jalvovia.BizSelect.Contract;
namespace Jalvovia.Dlg.Contract
{
    public class SelectQTContractDlg : SimpleSelectDlg<Jalvovia.BizSelect.Contract.QTContractInfos, Jalvovia.BizSelect.Contract.ContractInfo>
    {
        public SelectQTContractDlg(string PrjId)
        {
            QTContractInfos zlcis = new QTContractInfos();
            zlcis.PrjId = PrjId;
            _list = CustomCodeList<Jalvovia.BizSelect.Contract.QTContractInfos, Jalvovia.BizSelect.Contract.ContractInfo>.GetListData(zlcis);
        }

        /// <summary>
        /// True selects GetContractInfosExceptProtocol. False gives the same list as the
        /// one-argument constructor.
        /// </summary>
        public SelectQTContractDlg(string PrjId, bool ExceptProtocol)
        {
            QTContractInfos zlcis = new QTContractInfos();
            zlcis.PrjId = PrjId;
            if (ExceptProtocol)
                _list = QTContractInfos.GetContractInfosExceptProtocol(zlcis);
            else
                _list = CustomCodeList<Jalvovia.BizSelect.Contract.QTContractInfos, Jalvovia.BizSelect.Contract.ContractInfo>.GetListData(zlcis);
        }
    }
}
