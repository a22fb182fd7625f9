/*
 * Works like the CG contract dialog but over YZContractInfos. Both constructors load a project's
 * contracts into _list, and the two-argument one can drop framework contracts.
 */
using System.Windows.Forms;

using Jalvovia.BizSelect.Contract;
using Jalvovia.Core;

namespace Jalvovia.Dlg.Contract
{
    /// <summary>
    /// 合同选择对话框
    /// </summary>
    public partial class SelectYZContractDlg : SimpleSelectDlg<YZContractInfos,ContractInfo>
    {
        public SelectYZContractDlg(string PrjId)
        {
            YZContractInfos list = new YZContractInfos();
            // The project id is the only filter set before loading.
            list.PrjId = PrjId;
            _list = CustomCodeList<YZContractInfos, ContractInfo>.GetListData(list);
        }
        public SelectYZContractDlg(string PrjId,bool ExceptProtocol)
        {
            YZContractInfos list = new YZContractInfos();
            list.PrjId = PrjId;
            // True takes GetContractInfosExceptProtocol, and false takes the full list from
            // GetListData.
            if(ExceptProtocol)
                _list = ContractInfos<YZContractInfos,ContractInfo>.GetContractInfosExceptProtocol(list);
            else _list = CustomCodeList<YZContractInfos, ContractInfo>.GetListData(list);
        }
    }
}
