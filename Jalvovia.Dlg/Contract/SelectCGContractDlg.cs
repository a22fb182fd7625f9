/*
 * Builds one project's contract list and hands it to the generic list dialog, which shows it in a
 * grid. The second constructor can leave out framework contracts.
 */
using System.Windows.Forms;

using Jalvovia.BizSelect.Contract;
using Jalvovia.Core;

namespace Jalvovia.Dlg.Contract
{
    /// <summary>
    /// 合同选择对话框
    /// </summary>
    public partial class SelectCGContractDlg : SimpleSelectDlg<CGContractInfos,ContractInfo>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="PrjId">项目ID</param>
        public SelectCGContractDlg(string PrjId)
        {
            CGContractInfos list = new CGContractInfos();
            list.PrjId = PrjId;
            // GetListData loads the rows that match the filter object's PrjId. The result becomes
            // _list, which the base dialog binds when Execute calls Rebind.
            _list = CustomCodeList < CGContractInfos,ContractInfo > .GetListData(list);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="PrjId">项目ID</param>
        /// <param name="ExceptProtocol">是否排除框架合同</param>
        public SelectCGContractDlg(string PrjId,bool ExceptProtocol)
        {
            CGContractInfos list = new CGContractInfos();
            list.PrjId = PrjId;
            // With ExceptProtocol true, the list comes from GetContractInfosExceptProtocol
            // instead. With false, it is the same list the one-argument constructor loads.
            if (ExceptProtocol)
                _list = ContractInfos<CGContractInfos, ContractInfo>.GetContractInfosExceptProtocol(list);
            else _list = CustomCodeList<CGContractInfos, ContractInfo>.GetListData(list);
        }
    }
}
