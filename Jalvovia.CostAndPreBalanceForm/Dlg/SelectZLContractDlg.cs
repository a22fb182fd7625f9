/*
 * A selection dialog over the ZL contracts of one project. Its four constructors differ only in
 * whether ZLType is set on the query and whether the ExceptProtocol loader may be chosen. Each one
 * fills the base dialog's _list up front.
 */
using System;
using Jalvovia.Dlg;
using Jalvovia.Core;
using Jalvovia.BizSelect.Contract;

namespace Jalvovia.CostAndPreBalanceForm.Dlg
{
    public class SelectZLContractDlg : SimpleSelectDlg<ZLContractInfos, ContractInfo>
    {
        public SelectZLContractDlg(string PrjId)
        {
            ZLContractInfos ContractInfos = new ZLContractInfos();
            ContractInfos.PrjId = PrjId;
            _list = CustomCodeList<ZLContractInfos, ContractInfo>.GetListData(ContractInfos);
        }
        public SelectZLContractDlg(string PrjId, bool ExceptProtocol)
        {
            ZLContractInfos listChild = new ZLContractInfos();
            listChild.PrjId = PrjId;
            // When true, the list comes from GetContractInfosExceptProtocol; otherwise it uses
            // GetListData.
            if (ExceptProtocol)
                _list = ContractInfos<ZLContractInfos, ContractInfo>.GetContractInfosExceptProtocol(listChild);
            else
                _list = CustomCodeList<ZLContractInfos, ContractInfo>.GetListData(listChild);
        }
        /// <summary>
        /// This adds ZLType to the query but always uses GetListData, with no ExceptProtocol
        /// choice.
        /// </summary>
        public SelectZLContractDlg(string PrjId, Int32 zlType)
        {
            ZLContractInfos ContractInfos = new ZLContractInfos();
            ContractInfos.PrjId = PrjId;
            ContractInfos.ZLType = zlType;
            _list = CustomCodeList<ZLContractInfos, ContractInfo>.GetListData(ContractInfos);
        }

        /// <summary>
        /// This combines both options: ZLType is set on the query, and ExceptProtocol picks the
        /// loader as in the two-argument overload.
        /// </summary>
        public SelectZLContractDlg(string PrjId, bool ExceptProtocol, Int32 zlType)
        {
            ZLContractInfos child = new ZLContractInfos();
            child.PrjId = PrjId;
            child.ZLType = zlType;
            if (ExceptProtocol)
                _list = ContractInfos<ZLContractInfos, ContractInfo>.GetContractInfosExceptProtocol(child);
            else
                _list = CustomCodeList<ZLContractInfos, ContractInfo>.GetListData(child);
        }
    }
}
