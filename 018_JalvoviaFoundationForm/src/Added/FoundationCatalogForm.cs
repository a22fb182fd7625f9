using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 字典目录：输入目录名称
    /// </summary>
    public class FoundationCatalogForm : DevExpress.XtraEditors.XtraForm
    {
        private TableLayoutPanel layout;
        private DevExpress.XtraEditors.TextEdit txtCatalogName;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public FoundationCatalogForm()
        {
            layout = new TableLayoutPanel();
            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 2;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            layout.RowCount = 1;
            txtCatalogName = new DevExpress.XtraEditors.TextEdit();
            AddRow(0, "目录名称", txtCatalogName);
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            btnOK.Text = "确定";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 34;
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            Controls.Add(layout);
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 1 * 30 + 50);
            Text = "字典目录";
        }

        private void AddRow(int row, string caption, Control edit)
        {
            layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            DevExpress.XtraEditors.LabelControl label = new DevExpress.XtraEditors.LabelControl();
            label.Text = caption;
            label.Dock = DockStyle.Fill;
            edit.Dock = DockStyle.Fill;
            layout.Controls.Add(label, 0, row);
            layout.Controls.Add(edit, 1, row);
        }

        /// <summary>
        /// 目录名称
        /// </summary>
        public string CatalogName
        {
            get { return txtCatalogName.Text; }
            set { txtCatalogName.Text = value; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtCatalogName.Text.Trim()))
            {
                MessageBox.Show("请输入目录名称", "提示");
                DialogResult = DialogResult.None;
                return;
            }
        }
    }
}
