using System;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.FoundationBiz;
using Jalvovia.Platform;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 业主信息的编辑窗口
    /// </summary>
    public class ProprietorInfoForm : DevExpress.XtraEditors.XtraForm
    {
        private TableLayoutPanel layout;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtProfession;
        private DevExpress.XtraEditors.TextEdit txtQualification;
        private DevExpress.XtraEditors.TextEdit txtLinkMan;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public ProprietorInfoForm()
        {
            layout = new TableLayoutPanel();
            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 2;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            layout.RowCount = 8;
            txtCode = new DevExpress.XtraEditors.TextEdit();
            AddRow(0, "编码", txtCode);
            txtName = new DevExpress.XtraEditors.TextEdit();
            AddRow(1, "业主名称", txtName);
            txtAddress = new DevExpress.XtraEditors.TextEdit();
            AddRow(2, "地址", txtAddress);
            txtProfession = new DevExpress.XtraEditors.TextEdit();
            AddRow(3, "行业", txtProfession);
            txtQualification = new DevExpress.XtraEditors.TextEdit();
            AddRow(4, "资质", txtQualification);
            txtLinkMan = new DevExpress.XtraEditors.TextEdit();
            AddRow(5, "联系人", txtLinkMan);
            txtTel = new DevExpress.XtraEditors.TextEdit();
            AddRow(6, "联系电话", txtTel);
            txtMemo = new DevExpress.XtraEditors.TextEdit();
            AddRow(7, "备注", txtMemo);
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
            ClientSize = new Size(360, 8 * 30 + 50);
            Text = "业主信息";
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
                MessageBox.Show("请输入业主名称", "提示");
                DialogResult = DialogResult.None;
                return;
            }
        }

        private ProprietorBiz _BizObject;

        /// <summary>
        /// 编辑业主：id 为空时新建
        /// </summary>
        public ProprietorInfoForm(string id, MyContext context)
            : this()
        {
            _BizObject = string.IsNullOrEmpty(id) ? ProprietorBiz.New() : ProprietorBiz.GetById(id);
            txtCode.Text = _BizObject.Code;
            txtName.Text = _BizObject.Name;
            txtAddress.Text = _BizObject.Address;
            txtProfession.Text = _BizObject.Profession;
            txtQualification.Text = _BizObject.Qualification;
            txtLinkMan.Text = _BizObject.LinkMan;
            txtTel.Text = _BizObject.Tel;
            txtMemo.Text = _BizObject.Memo;
            FormClosing += new FormClosingEventHandler(ProprietorInfoForm_FormClosing);
        }

        /// <summary>
        /// 编辑的业主
        /// </summary>
        public ProprietorBiz BizObject
        {
            get { return _BizObject; }
        }

        private void ProprietorInfoForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
                return;
            _BizObject.Code = txtCode.Text;
            _BizObject.Name = txtName.Text;
            _BizObject.Address = txtAddress.Text;
            _BizObject.Profession = txtProfession.Text;
            _BizObject.Qualification = txtQualification.Text;
            _BizObject.LinkMan = txtLinkMan.Text;
            _BizObject.Tel = txtTel.Text;
            _BizObject.Memo = txtMemo.Text;
            try
            {
                _BizObject = _BizObject.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "保存时发生错误", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                e.Cancel = true;
            }
        }
    }
}
