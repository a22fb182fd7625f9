/*
 * Editor for stock gain bills. Its only change to the shared bill control is the code button. That
 * button opens a float list of stock count bills for the bill's project. The chosen bill's id goes
 * to the business object, which loads the lines.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageForm.Dlg;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 盘盈单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatInStoragePanyingCtrl : BaseMatBillWinControl
    {
        public MatInStoragePanyingCtrl()
        {
        }

        public MatInStoragePanyingCtrl(object obj)
            : base(obj)
        {
        }

        /// <summary>
        /// The bill takes its lines from a committed stock count (库存盘点单) picked by its number.
        /// </summary>
        protected override void Edit_Code_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FloatForm ff = new FloatForm(sender as Control, new SelectStoragePanyingBillCodeDlg((BizObject as IPrj).PrjId));
            // If the float form is cancelled nothing is loaded. Otherwise the chosen item's Id,
            // not its code, is passed to LoadDataFromPandianBill.
            if (ff.Execute())
                (BizObject as MatInStoragePanyingBillInstanceBiz).LoadDataFromPandianBill(((StoragePandianBillCodeItem)(ff.GridView as SelectStoragePanyingBillCodeDlg).Current).Id);
        }
    }
}
