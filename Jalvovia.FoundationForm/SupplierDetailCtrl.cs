using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalvovia.BaseBizForm;
using Jalvovia.Dlg;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 供货商详细信息的编辑控件；BizObject 为 SupplierInfoBiz 或 SupplierAllInfoBiz(同名属性)
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class SupplierDetailCtrl : BaseModifyCtrl
    {
        protected BindingSource bindingSource1;
        protected TableLayoutPanel layout;
        protected ButtonEdit txtCode;
        protected TextEdit txtName;
        protected TextEdit txtJM;
        protected TextEdit txtJC;
        protected LookUpEdit supplierType;
        protected TextEdit txtFaRen;
        protected TextEdit txtBusinessCode;
        protected TextEdit txtQuality;
        protected TextEdit txtService;
        protected TextEdit txt3C;
        protected TextEdit txtEnvironment;
        protected TextEdit txtPolic;
        protected ButtonEdit Edit_SupplyMatClass;
        protected TextEdit Edit_RegMoney;
        protected TextEdit txtBank;
        protected TextEdit txtBakeCode;
        protected TextEdit txtLinkMan;
        protected TextEdit txtTel;
        protected TextEdit txtFax;
        protected TextEdit txtMail;
        protected TextEdit txtAddress;
        protected TextEdit txtYear;
        protected MemoEdit txtMemo;
        protected CheckEdit checkEdit1;
        private int row = 0;

        public SupplierDetailCtrl()
        {
            bindingSource1 = new BindingSource();
            layout = new TableLayoutPanel();
            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 4;
            layout.AutoScroll = true;
            for (int i = 0; i < 4; i++)
                layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, i % 2 == 0 ? 18F : 32F));
            Controls.Add(layout);

            txtCode = new ButtonEdit();
            if (txtCode.Properties.Buttons.Count == 0)
                txtCode.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            txtCode.Properties.Buttons[0].Visible = false;
            txtName = new TextEdit();
            txtJM = new TextEdit();
            txtJC = new TextEdit();
            supplierType = new LookUpEdit();
            DataTable types = new DataTable();
            types.Columns.Add("Name", typeof(string));
            types.Columns.Add("Value", typeof(int));
            types.Rows.Add("材料供应商", 0);
            types.Rows.Add("租赁商", 1);
            types.Rows.Add("设备供应商", 2);
            types.Rows.Add("其它", 3);
            supplierType.Properties.DataSource = types;
            supplierType.Properties.DisplayMember = "Name";
            supplierType.Properties.ValueMember = "Value";
            txtFaRen = new TextEdit();
            txtBusinessCode = new TextEdit();
            txtQuality = new TextEdit();
            txtService = new TextEdit();
            txt3C = new TextEdit();
            txtEnvironment = new TextEdit();
            txtPolic = new TextEdit();
            Edit_SupplyMatClass = new ButtonEdit();
            Edit_SupplyMatClass.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(Edit_SupplyMatClass_ButtonClick);
            Edit_RegMoney = new TextEdit();
            txtBank = new TextEdit();
            txtBakeCode = new TextEdit();
            txtLinkMan = new TextEdit();
            txtTel = new TextEdit();
            txtFax = new TextEdit();
            txtMail = new TextEdit();
            txtAddress = new TextEdit();
            txtYear = new TextEdit();
            txtMemo = new MemoEdit();
            checkEdit1 = new CheckEdit();
            checkEdit1.Text = "共享";

            AddField("编码", txtCode, "Code", "名称", txtName, "Name");
            AddField("简称", txtJC, "JC", "简码", txtJM, "JM");
            AddField("类型", supplierType, "Type", "法人代表", txtFaRen, "Represent");
            AddField("营业执照", txtBusinessCode, "BussID", "资质", txtQuality, "Quality");
            AddField("提供服务", txtService, "Service", "供应物资类别", Edit_SupplyMatClass, "SupplyMatClass");
            AddField("3C认证", txt3C, "CCC", "环境认证", txtEnvironment, "EC");
            AddField("税务登记", txtPolic, "TC", "注册资金", Edit_RegMoney, "RegMoney");
            AddField("开户行", txtBank, "Bank", "银行帐号", txtBakeCode, "Account");
            AddField("联系人", txtLinkMan, "LinkMan", "联系电话", txtTel, "Telephone");
            AddField("传真", txtFax, "Fax", "电子邮件", txtMail, "Mail");
            AddField("地址", txtAddress, "Address", "年度", txtYear, "Year");
            AddField("备注", txtMemo, "Memo", "", checkEdit1, "IsShare");
            Size = new Size(640, 420);
        }

        protected void AddField(string caption1, Control edit1, string member1, string caption2, Control edit2, string member2)
        {
            layout.RowStyles.Add(new RowStyle(SizeType.Absolute, edit1 is MemoEdit ? 60F : 28F));
            AddCell(caption1, edit1, member1, 0);
            AddCell(caption2, edit2, member2, 2);
            row++;
        }

        private void AddCell(string caption, Control edit, string member, int col)
        {
            LabelControl label = new LabelControl();
            label.Text = caption;
            label.Dock = DockStyle.Fill;
            layout.Controls.Add(label, col, row);
            edit.Dock = DockStyle.Fill;
            if (member != null)
                edit.DataBindings.Add(edit is CheckEdit ? "Checked" : "EditValue", bindingSource1, member, true, DataSourceUpdateMode.OnPropertyChanged);
            layout.Controls.Add(edit, col + 1, row);
        }

        /// <summary>
        /// 选择供应物资类别
        /// </summary>
        private void Edit_SupplyMatClass_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FloatForm form = new FloatForm(sender as Control, new SelectMatClassCtrl());
            if (form.Execute() && (form.GridView as SelectMatClassCtrl).Current != null)
                Edit_SupplyMatClass.EditValue = ((form.GridView as SelectMatClassCtrl).Current as Jalvovia.FoundationBiz.MatClassInfo).Name;
        }

        /// <summary>
        /// 名称能否修改(只有新建的供货商可以)
        /// </summary>
        public void SetNameEnabled(bool value)
        {
            txtName.Properties.ReadOnly = !value;
        }

        public override void Rebind()
        {
            base.Rebind();
            bindingSource1.DataSource = BizObject;
            bindingSource1.ResetBindings(false);
        }

        public override void ApplyEdit()
        {
            base.ApplyEdit();
            bindingSource1.EndEdit();
        }
    }
}
