/*
 * Single-selection dialog over the TransferOutBillQueryList of one project, whose list is loaded
 * from the project id in the constructor.
 */
using System.ComponentModel;
using Jalvovia.MatManageBiz;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;

namespace Jalvovia.MatManageForm.Dlg
{
    [ToolboxItem(false)]
    public class SelectTransferOutBillNoDlg : SimpleSelectDlg<TransferOutBillQueryList, MatTransferOutBillItem>
    {
        #region 构造方法

        public SelectTransferOutBillNoDlg(string PrjId) : base()
        {
            this._list = TransferOutBillQueryList.GetByPrjId(PrjId);
        }

        #endregion
    }
}
