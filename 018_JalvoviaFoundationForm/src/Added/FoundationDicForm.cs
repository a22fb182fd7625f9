using System;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.FoundationBiz.Dictionary;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 字典项：编辑名称、编码和助记码
    /// </summary>
    public class FoundationDicForm : DevExpress.XtraEditors.XtraForm
    {
        private TableLayoutPanel layout;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.TextEdit txtZJCode;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public FoundationDicForm()
        {
            layout = new TableLayoutPanel();
            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 2;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            layout.RowCount = 3;
            txtName = new DevExpress.XtraEditors.TextEdit();
            AddRow(0, "名称", txtName);
            txtCode = new DevExpress.XtraEditors.TextEdit();
            AddRow(1, "编码", txtCode);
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
            Text = "字典项";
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

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                MessageBox.Show("请输入名称", "提示");
                DialogResult = DialogResult.None;
                return;
            }
        }

        private FoundationDicBiz _BizObject;

        public FoundationDicForm(FoundationDicBiz biz)
            : this()
        {
            _BizObject = biz;
            txtName.Text = biz.Name;
            txtCode.Text = biz.Code;
            txtZJCode.Text = biz.ZJCode;
            FormClosed += delegate
            {
                if (DialogResult == DialogResult.OK)
                {
                    _BizObject.Name = txtName.Text;
                    _BizObject.Code = txtCode.Text;
                    _BizObject.ZJCode = txtZJCode.Text;
                }
            };
        }

        /// <summary>
        /// 编辑的字典项(确定后带回输入的名称、编码和助记码)
        /// </summary>
        public FoundationDicBiz BizObject
        {
            get { return _BizObject; }
        }
    }
}
