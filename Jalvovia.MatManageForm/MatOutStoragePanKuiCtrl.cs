using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageForm.Dlg;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 盘亏单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatOutStoragePanKuiCtrl : BaseMatBillWinControl
    {
        public MatOutStoragePanKuiCtrl()
        {
            // Issues take their lines from the storage's batches.
            CanSelectMatFromStorage = true;
        }

        public MatOutStoragePanKuiCtrl(object obj)
            : base(obj)
        {
            CanSelectMatFromStorage = true;
        }

        /// <summary>
        /// The bill takes its lines from a committed stock count (库存盘点单) picked by its number.
        /// </summary>
        protected override void Edit_Code_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FloatForm ff = new FloatForm(sender as Control, new SelectStoragePankuiBillCodeDlg((BizObject as IPrj).PrjId));
            if (ff.Execute())
                (BizObject as MatOutStoragePankuiBillInstanceBiz).LoadDataFromPandianBill(((StoragePandianBillCodeItem)(ff.GridView as SelectStoragePankuiBillCodeDlg).Current).Id);
        }
    }
}
