using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 资源目录：输入名称、编码和助记码
    /// </summary>
    public class ResourceDicForm : DevExpress.XtraEditors.XtraForm
    {
        private TableLayoutPanel layout;
        private DevExpress.XtraEditors.TextEdit txtNewName;
        private DevExpress.XtraEditors.TextEdit txtNewCode;
        private DevExpress.XtraEditors.TextEdit txtZJCode;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public ResourceDicForm()
        {
            layout = new TableLayoutPanel();
            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 2;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            layout.RowCount = 3;
            txtNewName = new DevExpress.XtraEditors.TextEdit();
            AddRow(0, "名称", txtNewName);
            txtNewCode = new DevExpress.XtraEditors.TextEdit();
            AddRow(1, "编码", txtNewCode);
            txtZJCode = new DevExpress.XtraEditors.TextEdit();
            AddRow(2, "助记码", txtZJCode);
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
            Text = "新建类别";
        }

        public ResourceDicForm(string newNameValue, string newCodeValue, string zJCodeValue)
            : this()
        {
            txtNewName.Text = newNameValue;
            txtNewCode.Text = newCodeValue;
            txtZJCode.Text = zJCodeValue;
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
        /// 名称
        /// </summary>
        public string NewName
        {
            get { return txtNewName.Text; }
            set { txtNewName.Text = value; }
        }

        /// <summary>
        /// 编码
        /// </summary>
        public string NewCode
        {
            get { return txtNewCode.Text; }
            set { txtNewCode.Text = value; }
        }

        /// <summary>
        /// 助记码
        /// </summary>
        public string ZJCode
        {
            get { return txtZJCode.Text; }
            set { txtZJCode.Text = value; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtNewName.Text.Trim()))
            {
                MessageBox.Show("请输入名称", "提示");
                DialogResult = DialogResult.None;
                return;
            }
        }
    }
}
