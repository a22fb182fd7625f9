/*
 * Edits a transfer-in receipt bill. The bill-number button lists the project's transfer-out bills,
 * and picking one makes the bill load its data from that transfer-out bill.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageBiz.WELNOVEL;
using Jalvovia.MatManageForm.Dlg;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    /// <summary>
    /// 调入入库单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatInStorageTransferInCtrl : Jalvovia.MatManageForm.BaseMatBillWinControl
    {
        public MatInStorageTransferInCtrl()
        {
        }

        public MatInStorageTransferInCtrl(object obj)
            : base(obj)
        {
        }

        /// <summary>
        /// The bill receives a transfer-out bill of the project, picked by its number.
        /// </summary>
        protected override void Edit_Code_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FloatForm ff = new FloatForm(sender as Control, new SelectTransferOutBillNoDlg((BizObject as IPrj).PrjId));
            // Nothing is loaded on cancel. Otherwise the picked item's Id is passed to the bill,
            // which must be a MatInStorageTransferInBillInstanceBiz; any other bill type makes the
            // as-cast null and the call throws.
            if (ff.Execute())
                (BizObject as MatInStorageTransferInBillInstanceBiz).LoadDataFromTransferOutBill(((MatTransferOutBillItem)(ff.GridView as SelectTransferOutBillNoDlg).Current).Id);
        }
    }
}
