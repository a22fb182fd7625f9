/*
 * Editor for waste material disposal bills. Clicking the code editor's button lets the user pick
 * one of the project's applications and copies that application's lines into this bill.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageForm.Dlg;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 废旧材料处理单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class WasteMatDealWithCtrl : BaseMatBillWinControl
    {
        public WasteMatDealWithCtrl()
        {
        }

        public WasteMatDealWithCtrl(object obj)
            : base(obj)
        {
        }

        /// <summary>
        /// The disposal takes its lines from a committed disposal application (废旧材料处理申请) picked by its number.
        /// </summary>
        protected override void Edit_Code_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The picker floats next to the clicked editor and lists applications of the project.
            // BizObject must implement IPrj.
            FloatForm ff = new FloatForm(sender as Control, new SelectWasteMatAppDlg((BizObject as IPrj).PrjId));
            // On confirm, the chosen application is loaded again by its Id and every line of its
            // SubList goes through AddPickedLine. Nothing is cleared first, so picking the same
            // application twice calls AddPickedLine twice for each line.
            if (ff.Execute())
                foreach (WasteMatAppItem item in WasteMatAppInstanceBiz.Get(((WasteMatAppSelecItem)(ff.GridView as SelectWasteMatAppDlg).Current).Id).SubList)
                    AddPickedLine(item);
        }
    }
}
