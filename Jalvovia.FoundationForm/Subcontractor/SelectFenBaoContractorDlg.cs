/*
 * Wraps a SubContractorSelectCtrl in a modal dialog with OK and Cancel. Execute shows the dialog
 * and reports whether it ended with OK while a row was focused in the list. The caller then reads
 * that row from ListDlg.Current.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jalvovia.FoundationForm.Subcontractor
{
    /// <summary>
    /// 从公司的合格分包商中选择一个分包商
    /// </summary>
    public class SelectFenBaoContractorDlg : XtraForm
    {
        private SubContractorSelectCtrl _ListDlg;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public SelectFenBaoContractorDlg()
        {
            _ListDlg = new SubContractorSelectCtrl();
            _ListDlg.Dock = DockStyle.Fill;
            btnOK = new SimpleButton();
            btnOK.Text = "确定";
            // OK closes with DialogResult.OK even when nothing is focused; Execute's null check on
            // Current turns that case into false.
            btnOK.DialogResult = DialogResult.OK;
            btnCancel = new SimpleButton();
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 34;
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            Controls.Add(_ListDlg);
            Controls.Add(buttons);
            // Enter presses OK and Esc presses Cancel.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(760, 480);
            Text = "选择分包商";
        }

        /// <summary>
        /// 分包商列表
        /// </summary>
        public SubContractorSelectCtrl ListDlg
        {
            get { return _ListDlg; }
        }

        /// <summary>
        /// 显示窗口，选定分包商时返回 true
        /// </summary>
        public bool Execute()
        {
            // A double-click in the list also closes this form with OK, so both ways of choosing
            // end in this check.
            return ShowDialog() == DialogResult.OK && _ListDlg.Current != null;
        }
    }
}
