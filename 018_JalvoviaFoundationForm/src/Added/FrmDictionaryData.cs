using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 字典项：输入编码、简码和名称
    /// </summary>
    public class FrmDictionaryData : DevExpress.XtraEditors.XtraForm
    {
        private TableLayoutPanel layout;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.TextEdit txtJMCode;
        private DevExpress.XtraEditors.TextEdit txtDictName;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public FrmDictionaryData()
        {
            layout = new TableLayoutPanel();
            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 2;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            layout.RowCount = 3;
            txtCode = new DevExpress.XtraEditors.TextEdit();
            AddRow(0, "编码", txtCode);
            txtJMCode = new DevExpress.XtraEditors.TextEdit();
            AddRow(1, "简码", txtJMCode);
            txtDictName = new DevExpress.XtraEditors.TextEdit();
            AddRow(2, "名称", txtDictName);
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
            ClientSize = new Size(360, 3 * 30 + 50);
            Text = "字典项";
        }

        public FrmDictionaryData(string codeValue, string jMCodeValue, string dictNameValue)
            : this()
        {
            txtCode.Text = codeValue;
            txtJMCode.Text = jMCodeValue;
            txtDictName.Text = dictNameValue;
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
        /// 编码
        /// </summary>
        public string Code
        {
            get { return txtCode.Text; }
            set { txtCode.Text = value; }
        }

        /// <summary>
        /// 简码
        /// </summary>
        public string JMCode
        {
            get { return txtJMCode.Text; }
            set { txtJMCode.Text = value; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string DictName
        {
            get { return txtDictName.Text; }
            set { txtDictName.Text = value; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtDictName.Text.Trim()))
            {
                MessageBox.Show("请输入名称", "提示");
                DialogResult = DialogResult.None;
                return;
            }
        }
    }
}
