/*
 * Wraps a BaseDlg in a centred modal form of at least 640 x 420, plus 36 for the button strip.
 * Execute lets the control load its data, then shows the form and returns true only when OK closed
 * it. Afterwards DataCtrl gives the caller the control to read the selection from.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalvovia.Dlg
{
    /// <summary>
    /// 选择窗口：把一个选择对话框(BaseDlg)放在窗口中，确定后由 DataCtrl 取选中的数据
    /// </summary>
    public class SelectDlgForm : DevExpress.XtraEditors.XtraForm
    {
        private BaseDlg _dlg;
        private Panel panelButtons;
        private Button btOk;
        private Button btCancel;

        public SelectDlgForm(BaseDlg dlg)
        {
            _dlg = dlg;
            this.Text = "请选择";
            this.ShowInTaskbar = false;
            this.MinimizeBox = false;
            this.KeyPreview = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(Math.Max(dlg.Width, 640), Math.Max(dlg.Height, 420) + 36);

            panelButtons = new Panel();
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Height = 32;
            // The strip gets the client width up front so the buttons placed 170 and 85 pixels
            // from its right edge start there; the right anchors keep them there on resize.
            panelButtons.Width = this.ClientSize.Width;
            btOk = new Button();
            btOk.Text = "确定";
            btOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btOk.Location = new Point(this.ClientSize.Width - 170, 4);
            btOk.Click += new EventHandler(btOk_Click);
            btCancel = new Button();
            btCancel.Text = "取消";
            btCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btCancel.Location = new Point(this.ClientSize.Width - 85, 4);
            btCancel.DialogResult = DialogResult.Cancel;
            panelButtons.Controls.Add(btOk);
            panelButtons.Controls.Add(btCancel);
            // Enter confirms and Esc cancels through the form's accept and cancel buttons.
            this.AcceptButton = btOk;
            this.CancelButton = btCancel;

            dlg.Dock = DockStyle.Fill;
            this.Controls.Add(dlg);
            // Added after the hosted control so the strip docks to the bottom first and the
            // control fills the remaining space.
            this.Controls.Add(panelButtons);
        }

        /// <summary>
        /// 窗口中的选择对话框
        /// </summary>
        public BaseDlg DataCtrl
        {
            get { return _dlg; }
        }

        public bool Execute()
        {
            _dlg.Execute();
            return this.ShowDialog() == DialogResult.OK;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
