/*
 * A DevExpress user control for editing one subcontract record. InitializeComponent creates the
 * editors and binds each one to a property of bindingSource, whose data source type is
 * FBContractInfoBizEx. The constructor then fills the subcontract-type lookup and hooks display
 * formatting onto the two money editors. Button and double-click handlers open selection dialogs
 * or a floating editor. The party-name button passes the parent form's Context and BizObject to
 * that selection.
 */
namespace Jalvovia.Contract.Form.UserControl
{
    using Jalvovia.BaseBizForm;
    using Jalvovia.BaseForm;
    using Jalvovia.Core.Interface;
    using Jalvovia.FoundationForm.BaseForm;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    [ToolboxItem(false)]
    public class FBContractMainCtl : BaseDetailModifyCtrl
    {
        private Jalvovia.Dlg.DictionaryEdit Edit_AmountFormula;
        private LabelControl labelControl10;
        public LookUpEdit cbFBType;
        private ButtonEdit Edit_Quality;
        private LabelControl labelControl28;
        private LabelControl labelControl27;
        private MemoEdit Edit_Memo;
        private MemoEdit Edit_JobContent;
        private LabelControl labelControl26;
        private Jalvovia.Dlg.DictionaryEdit Edit_MajorClass;
        private LabelControl labelControl5;
        private LabelControl labelControl1;
        private LabelControl labelControl23;
        private TextEdit textEdit2;
        private TextEdit textEdit6;
        private TextEdit textEdit7;
        private LabelControl labelControl25;
        private LabelControl labelControl4;
        private LabelControl labelControl24;
        private LabelControl labelControl9;
        private ButtonEdit Edit_YiFangName;
        private LabelControl labelControl6;
        private DateEdit Date_BizDate;
        private Jalvovia.Dlg.DictionaryEdit Edit_BalanceStyle;
        private TextEdit Edit_Code;
        private DateEdit Date_PlanBeginDate;
        private TextEdit textEdit3;
        private DateEdit Date_PlanEndDate;
        private LabelControl labelControl7;
        private Jalvovia.Dlg.DictionaryEdit Edit_PayStyle;
        private LabelControl labelControl8;
        private LabelControl labelControl21;
        private Jalvovia.Dlg.DictionaryEdit Edit_ContractType;
        private LabelControl labelControl20;
        private TextEdit Edit_Money;
        private LabelControl labelControl18;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private LabelControl labelControl17;
        private TextEdit Edit_PreMoney;
        private LabelControl labelControl14;
        private LabelControl labelControl16;
        private LabelControl labelControl13;
        private LabelControl labelControl15;
        private TextEdit Edit_YiFangTel;
        private TextEdit Edit_JiaFangName;
        private IContainer components = null;
        private LabelControl labelControl39;
        private LabelControl labelControl37;
        private LabelControl labelControl38;
        private TextEdit Edit_SafeFee;
        private TextEdit Edit_SafeRate;
        private TextEdit Edit_YiFangContact;
        private LabelControl labelControl2;

        /// <summary>
        /// InitializeComponent has to run first, because cbFBType, Edit_Money and Edit_PreMoney are
        /// created there and the lines after it dereference them.
        /// </summary>
        public FBContractMainCtl()
        {
            this.InitializeComponent();
            // The lookup shows the "名称" column and stores the int "值" column through the
            // FenBaoType binding, so choosing the second row stores 1.
            DataTable dataSource = new DataTable();
            dataSource.Columns.Add("名称", typeof(string));
            dataSource.Columns.Add("值", typeof(int));
            dataSource.Rows.Add(new object[] { "工程分包", 0 });
            dataSource.Rows.Add(new object[] { "劳务分包", 1 });
            this.cbFBType.Properties.DataSource = dataSource;
            this.cbFBType.Properties.DisplayMember = "名称";
            this.cbFBType.Properties.ValueMember = "值";
            // Both money editors share one handler, so they always format their display text the
            // same way.
            this.Edit_Money.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.Edit_CustomDisplayText);
            this.Edit_PreMoney.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.Edit_CustomDisplayText);
        }

        /// <summary>
        /// Only the shown text is replaced with the ConvertDecimalToStringWan result; the bound
        /// EditValue itself is left as is.
        /// </summary>
        private void Edit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // A null value keeps the editor's default display text and is never passed to the
            // converter.
            if (e.Value != null)
            {
                e.DisplayText = HZSimpleCode.ConvertDecimalToStringWan(e.Value);
            }
        }

        private void Edit_YiFangName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // ParentForm is cast to BaseModifyForm without a check, so this control must be hosted
            // on such a form or the cast throws.
            if (((BaseModifyForm) base.ParentForm).Context != null)
            {
                // BizObject is cast to IJiaFangYiFang, so the bound business object must implement
                // that interface for the selection to fill it.
                DictCodeSelect.GetFenBaoInfoEx(((BaseModifyForm) base.ParentForm).Context, (Control) sender, (IJiaFangYiFang) this.BizObject);
            }
        }

        private void Date_PlanBeginDate_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void Date_PlanEndDate_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void Edit_Quality_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The clicked editor itself is handed to the multi-select dialog together with a fixed
            // dictionary code.
            DictCodeSelect.GetMultiCheckCode("C000001000000001037503", (Control) (sender as BaseControl));
        }

        private void Edit_JobContent_DoubleClick(object sender, EventArgs e)
        {
            // Does nothing when the memo is already inside a FloatContainerForm, so
            // double-clicking in the floating editor does not open another one.
            if ((sender as Control).Parent.GetType() != typeof(FloatContainerForm))
            {
                FloatContainerForm.ShowForm((Control) sender, this, "工程承包范围");
            }
        }

        private void Edit_Memo_DoubleClick(object sender, EventArgs e)
        {
            if ((sender as Control).Parent.GetType() != typeof(FloatContainerForm))
            {
                FloatContainerForm.ShowForm((Control) sender, this, "备注");
            }
        }

        private void cbox_Result_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete or Escape clears the lookup by setting EditValue to null; this handler is
            // wired to cbFBType.
            if ((e.KeyCode == Keys.Delete) || (e.KeyCode == Keys.Escape))
            {
                (sender as LookUpEdit).EditValue = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, and the base
            // Dispose runs in both cases.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every editor's Properties sits between BeginInit and EndInit and layout is suspended
        /// meanwhile, so the settings and bindings take effect together. Edit_Code's Enabled state
        /// is also bound to ManualCode.
        /// </summary>
        private void InitializeComponent()
        {
            this.Edit_AmountFormula = new Jalvovia.Dlg.DictionaryEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cbFBType = new DevExpress.XtraEditors.LookUpEdit();
            this.Edit_Quality = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Memo = new DevExpress.XtraEditors.MemoEdit();
            this.Edit_JobContent = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_MajorClass = new Jalvovia.Dlg.DictionaryEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_YiFangName = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Date_BizDate = new DevExpress.XtraEditors.DateEdit();
            this.Edit_BalanceStyle = new Jalvovia.Dlg.DictionaryEdit();
            this.Edit_Code = new DevExpress.XtraEditors.TextEdit();
            this.Date_PlanBeginDate = new DevExpress.XtraEditors.DateEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.Date_PlanEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PayStyle = new Jalvovia.Dlg.DictionaryEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ContractType = new Jalvovia.Dlg.DictionaryEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Money = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PreMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_YiFangTel = new DevExpress.XtraEditors.TextEdit();
            this.Edit_JiaFangName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_SafeFee = new DevExpress.XtraEditors.TextEdit();
            this.Edit_SafeRate = new DevExpress.XtraEditors.TextEdit();
            this.Edit_YiFangContact = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize) this.bindingSource).BeginInit();
            ((ISupportInitialize) this.Edit_AmountFormula.Properties).BeginInit();
            ((ISupportInitialize) this.cbFBType.Properties).BeginInit();
            ((ISupportInitialize) this.Edit_Quality.Properties).BeginInit();
            ((ISupportInitialize) this.Edit_Memo.Properties).BeginInit();
            ((ISupportInitialize) this.Edit_JobContent.Properties).BeginInit();
            ((ISupportInitialize) this.Edit_MajorClass.Properties).BeginInit();
            ((ISupportInitialize) this.textEdit2.Properties).BeginInit();
            ((ISupportInitialize) this.textEdit6.Properties).BeginInit();
            ((ISupportInitialize) this.textEdit7.Properties).BeginInit();
            ((ISupportInitialize) this.Edit_YiFangName.Properties).BeginInit();
            ((ISupportInitialize) this.Date_BizDate.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize) this.Date_BizDate.Properties).BeginInit();
            ((ISupportInitialize) this.Edit_BalanceStyle.Properties).BeginInit();
            ((ISupportInitialize) this.Edit_Code.Properties).BeginInit();
            ((ISupportInitialize) this.Date_PlanBeginDate.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize) this.Date_PlanBeginDate.Properties).BeginInit();
            ((ISupportInitialize) this.textEdit3.Properties).BeginInit();
            ((ISupportInitialize) this.Date_PlanEndDate.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize) this.Date_PlanEndDate.Properties).BeginInit();
            ((ISupportInitialize) this.Edit_PayStyle.Properties).BeginInit();
            ((ISupportInitialize) this.Edit_ContractType.Properties).BeginInit();
            ((ISupportInitialize) this.Edit_Money.Properties).BeginInit();
            ((ISupportInitialize) this.Edit_PreMoney.Properties).BeginInit();
            ((ISupportInitialize) this.Edit_YiFangTel.Properties).BeginInit();
            ((ISupportInitialize) this.Edit_JiaFangName.Properties).BeginInit();
            ((ISupportInitialize) this.Edit_SafeFee.Properties).BeginInit();
            ((ISupportInitialize) this.Edit_SafeRate.Properties).BeginInit();
            ((ISupportInitialize) this.Edit_YiFangContact.Properties).BeginInit();
            base.SuspendLayout();
            this.bindingSource.DataSource = typeof(FBContractInfoBizEx);
            this.Edit_AmountFormula.DataBindings.Add(new Binding("Text", this.bindingSource, "AmountFormula", true));
            this.Edit_AmountFormula.DictionaryCode = "C000001000000001266868";
            this.Edit_AmountFormula.Location = new System.Drawing.Point(0x60, 0x105);
            this.Edit_AmountFormula.Name = "Edit_AmountFormula";
            this.Edit_AmountFormula.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.Edit_AmountFormula.Size = new System.Drawing.Size(130, 20);
            this.Edit_AmountFormula.TabIndex = 0x105;
            this.labelControl10.Location = new System.Drawing.Point(6, 0x108);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(0x54, 13);
            this.labelControl10.TabIndex = 0x106;
            this.labelControl10.Text = "工程量计量方式";
            this.cbFBType.DataBindings.Add(new Binding("EditValue", this.bindingSource, "FenBaoType", true));
            this.cbFBType.Location = new System.Drawing.Point(0x14f, 260);
            this.cbFBType.Name = "cbFBType";
            this.cbFBType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbFBType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbFBType.Size = new System.Drawing.Size(130, 20);
            this.cbFBType.TabIndex = 0xeb;
            this.cbFBType.KeyDown += new KeyEventHandler(this.cbox_Result_KeyDown);
            this.Edit_Quality.DataBindings.Add(new Binding("Text", this.bindingSource, "Quality", true));
            this.Edit_Quality.Location = new System.Drawing.Point(0x60, 0x128);
            this.Edit_Quality.Name = "Edit_Quality";
            this.Edit_Quality.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.Edit_Quality.Size = new System.Drawing.Size(372, 20);
            this.Edit_Quality.TabIndex = 0xea;
            this.Edit_Quality.ButtonClick += new ButtonPressedEventHandler(this.Edit_Quality_ButtonClick);
            this.labelControl28.Location = new System.Drawing.Point(0x39, 0x18e);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(0x18, 13);
            this.labelControl28.TabIndex = 260;
            this.labelControl28.Text = "备注";
            this.labelControl27.Location = new System.Drawing.Point(12, 0x150);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(0x48, 13);
            this.labelControl27.TabIndex = 0x103;
            this.labelControl27.Text = "工程承包范围";
            this.Edit_Memo.DataBindings.Add(new Binding("Text", this.bindingSource, "Memo", true));
            this.Edit_Memo.Location = new System.Drawing.Point(0x60, 0x18b);
            this.Edit_Memo.Name = "Edit_Memo";
            this.Edit_Memo.Size = new System.Drawing.Size(0x276, 0x2f);
            this.Edit_Memo.TabIndex = 0xed;
            this.Edit_Memo.DoubleClick += new EventHandler(this.Edit_Memo_DoubleClick);
            this.Edit_JobContent.DataBindings.Add(new Binding("Text", this.bindingSource, "JobContent", true));
            this.Edit_JobContent.Location = new System.Drawing.Point(0x60, 0x14e);
            this.Edit_JobContent.Name = "Edit_JobContent";
            this.Edit_JobContent.Size = new System.Drawing.Size(0x276, 0x2e);
            this.Edit_JobContent.TabIndex = 0xec;
            this.Edit_JobContent.DoubleClick += new EventHandler(this.Edit_JobContent_DoubleClick);
            this.labelControl26.Location = new System.Drawing.Point(0x21, 0x12d);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(0x30, 13);
            this.labelControl26.TabIndex = 0x102;
            this.labelControl26.Text = "质量标准";
            this.Edit_MajorClass.DataBindings.Add(new Binding("Text", this.bindingSource, "MajorName", true));
            this.Edit_MajorClass.DictionaryCode = "000001000000000178094";
            this.Edit_MajorClass.Location = new System.Drawing.Point(0x251, 0xbb);
            this.Edit_MajorClass.Name = "Edit_MajorClass";
            this.Edit_MajorClass.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.Edit_MajorClass.Size = new System.Drawing.Size(130, 20);
            this.Edit_MajorClass.TabIndex = 230;
            this.labelControl5.Location = new System.Drawing.Point(270, 0x108);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(0x36, 13);
            this.labelControl5.TabIndex = 0x101;
            this.labelControl5.Text = "分包类型*";
            this.labelControl1.Location = new System.Drawing.Point(0x20d, 0xc0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(0x30, 13);
            this.labelControl1.TabIndex = 0x100;
            this.labelControl1.Text = "专业类别";
            this.labelControl23.Location = new System.Drawing.Point(0x1f9, 0xe3);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(0x47, 13);
            this.labelControl23.TabIndex = 0xff;
            this.labelControl23.Text = "质保金比例%";
            this.textEdit2.DataBindings.Add(new Binding("Text", this.bindingSource, "PayRate3", true));
            this.textEdit2.Location = new System.Drawing.Point(0x251, 0xe1);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.DisplayFormat.FormatString = "#0.##";
            this.textEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit2.Properties.EditFormat.FormatString = "#0.##";
            this.textEdit2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit2.Size = new System.Drawing.Size(130, 20);
            this.textEdit2.TabIndex = 0xe9;
            this.textEdit6.DataBindings.Add(new Binding("Text", this.bindingSource, "PayRate2", true));
            this.textEdit6.Location = new System.Drawing.Point(0x14f, 0xe1);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit6.Size = new System.Drawing.Size(130, 20);
            this.textEdit6.TabIndex = 0xe8;
            this.textEdit7.DataBindings.Add(new Binding("Text", this.bindingSource, "PayRate1", true));
            this.textEdit7.Location = new System.Drawing.Point(0x60, 0xe1);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.EditFormat.FormatString = "#0.##";
            this.textEdit7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit7.Size = new System.Drawing.Size(130, 20);
            this.textEdit7.TabIndex = 0xe7;
            this.labelControl25.Location = new System.Drawing.Point(10, 0xe3);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(0x53, 13);
            this.labelControl25.TabIndex = 0xfd;
            this.labelControl25.Text = "进度付款比例%";
            this.labelControl4.Location = new System.Drawing.Point(0x22, 0x31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(0x36, 13);
            this.labelControl4.TabIndex = 0xfc;
            this.labelControl4.Text = "合同类型*";
            this.labelControl24.Location = new System.Drawing.Point(0xf6, 0xe4);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(0x53, 13);
            this.labelControl24.TabIndex = 0xfe;
            this.labelControl24.Text = "结算付款比例%";
            this.labelControl9.Location = new System.Drawing.Point(0x11a, 0x57);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(0x24, 13);
            this.labelControl9.TabIndex = 0xfb;
            this.labelControl9.Text = "预付款";
            this.Edit_YiFangName.DataBindings.Add(new Binding("Text", this.bindingSource, "YiFangName", true));
            this.Edit_YiFangName.Location = new System.Drawing.Point(0x60, 0x76);
            this.Edit_YiFangName.Name = "Edit_YiFangName";
            this.Edit_YiFangName.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.Edit_YiFangName.Size = new System.Drawing.Size(130, 20);
            this.Edit_YiFangName.TabIndex = 0xdf;
            this.Edit_YiFangName.ButtonClick += new ButtonPressedEventHandler(this.Edit_YiFangName_ButtonClick);
            this.labelControl6.Location = new System.Drawing.Point(0x22, 0x10);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(0x36, 13);
            this.labelControl6.TabIndex = 0xee;
            this.labelControl6.Text = "合同编码*";
            this.Date_BizDate.DataBindings.Add(new Binding("EditValue", this.bindingSource, "BizDate", true));
            this.Date_BizDate.EditValue = new DateTime(0x7d8, 11, 20, 0, 0, 0, 0);
            this.Date_BizDate.Location = new System.Drawing.Point(0x251, 0x99);
            this.Date_BizDate.Name = "Date_BizDate";
            this.Date_BizDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.Date_BizDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.Date_BizDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Date_BizDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.Date_BizDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Date_BizDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.Date_BizDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.Date_BizDate.Size = new System.Drawing.Size(130, 20);
            this.Date_BizDate.TabIndex = 0xe3;
            this.Edit_BalanceStyle.DataBindings.Add(new Binding("Text", this.bindingSource, "BalanceMode", true));
            this.Edit_BalanceStyle.DictionaryCode = "C000001000000001032651";
            this.Edit_BalanceStyle.Location = new System.Drawing.Point(0x14f, 0xbd);
            this.Edit_BalanceStyle.Name = "Edit_BalanceStyle";
            this.Edit_BalanceStyle.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.Edit_BalanceStyle.Size = new System.Drawing.Size(130, 20);
            this.Edit_BalanceStyle.TabIndex = 0xe5;
            this.Edit_Code.DataBindings.Add(new Binding("Text", this.bindingSource, "Code", true));
            this.Edit_Code.DataBindings.Add(new Binding("Enabled", this.bindingSource, "ManualCode", true));
            this.Edit_Code.Location = new System.Drawing.Point(0x60, 13);
            this.Edit_Code.Name = "Edit_Code";
            this.Edit_Code.Size = new System.Drawing.Size(130, 20);
            this.Edit_Code.TabIndex = 0xd9;
            this.Date_PlanBeginDate.DataBindings.Add(new Binding("EditValue", this.bindingSource, "BeginDate", true));
            this.Date_PlanBeginDate.EditValue = null;
            this.Date_PlanBeginDate.Location = new System.Drawing.Point(0x60, 0x99);
            this.Date_PlanBeginDate.Name = "Date_PlanBeginDate";
            this.Date_PlanBeginDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.Date_PlanBeginDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.Date_PlanBeginDate.Size = new System.Drawing.Size(130, 20);
            this.Date_PlanBeginDate.TabIndex = 0xe1;
            this.textEdit3.DataBindings.Add(new Binding("Text", this.bindingSource, "ContractName", true));
            this.textEdit3.EditValue = "";
            this.textEdit3.Location = new System.Drawing.Point(0x14f, 14);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(0x184, 20);
            this.textEdit3.TabIndex = 0xda;
            this.Date_PlanEndDate.DataBindings.Add(new Binding("EditValue", this.bindingSource, "EndDate", true));
            this.Date_PlanEndDate.EditValue = null;
            this.Date_PlanEndDate.Location = new System.Drawing.Point(0x14f, 0x99);
            this.Date_PlanEndDate.Name = "Date_PlanEndDate";
            this.Date_PlanEndDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.Date_PlanEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.Date_PlanEndDate.Size = new System.Drawing.Size(130, 20);
            this.Date_PlanEndDate.TabIndex = 0xe2;
            this.labelControl7.Location = new System.Drawing.Point(0x108, 0x11);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(0x36, 13);
            this.labelControl7.TabIndex = 0xef;
            this.labelControl7.Text = "合同名称*";
            this.Edit_PayStyle.DataBindings.Add(new Binding("Text", this.bindingSource, "PayMode", true));
            this.Edit_PayStyle.DictionaryCode = "C000001000000001033208";
            this.Edit_PayStyle.Location = new System.Drawing.Point(0x60, 0xbd);
            this.Edit_PayStyle.Name = "Edit_PayStyle";
            this.Edit_PayStyle.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.Edit_PayStyle.Size = new System.Drawing.Size(130, 20);
            this.Edit_PayStyle.TabIndex = 0xe4;
            this.labelControl8.Location = new System.Drawing.Point(0x108, 0x33);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(0x36, 13);
            this.labelControl8.TabIndex = 0xf0;
            this.labelControl8.Text = "合同价款*";
            this.labelControl21.Location = new System.Drawing.Point(270, 160);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(0x30, 13);
            this.labelControl21.TabIndex = 250;
            this.labelControl21.Text = "结束日期";
            this.Edit_ContractType.DataBindings.Add(new Binding("Text", this.bindingSource, "ContractType", true));
            this.Edit_ContractType.DictionaryCode = "C000001000000000153506";
            this.Edit_ContractType.Location = new System.Drawing.Point(0x60, 0x2f);
            this.Edit_ContractType.Name = "Edit_ContractType";
            this.Edit_ContractType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.Edit_ContractType.Size = new System.Drawing.Size(130, 20);
            this.Edit_ContractType.TabIndex = 0xdb;
            this.labelControl20.Location = new System.Drawing.Point(0x21, 0x9c);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(0x30, 13);
            this.labelControl20.TabIndex = 0xf9;
            this.labelControl20.Text = "开始日期";
            this.Edit_Money.DataBindings.Add(new Binding("Text", this.bindingSource, "ContractMoney", true));
            this.Edit_Money.Location = new System.Drawing.Point(0x14f, 0x2f);
            this.Edit_Money.Name = "Edit_Money";
            this.Edit_Money.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_Money.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_Money.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_Money.Size = new System.Drawing.Size(130, 20);
            this.Edit_Money.TabIndex = 0xdc;
            this.labelControl18.Location = new System.Drawing.Point(270, 0xc2);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(0x30, 13);
            this.labelControl18.TabIndex = 0xf8;
            this.labelControl18.Text = "结算方式";
            this.labelControl11.Location = new System.Drawing.Point(0x1d7, 0x57);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(12, 13);
            this.labelControl11.TabIndex = 0xf1;
            this.labelControl11.Text = "元";
            this.labelControl12.Location = new System.Drawing.Point(0x1d5, 50);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(12, 13);
            this.labelControl12.TabIndex = 0xf2;
            this.labelControl12.Text = "元";
            this.labelControl17.Location = new System.Drawing.Point(0x22, 0xc0);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(0x30, 13);
            this.labelControl17.TabIndex = 0xf7;
            this.labelControl17.Text = "支付方式";
            this.Edit_PreMoney.DataBindings.Add(new Binding("Text", this.bindingSource, "PreMoney", true));
            this.Edit_PreMoney.Location = new System.Drawing.Point(0x14f, 0x52);
            this.Edit_PreMoney.Name = "Edit_PreMoney";
            this.Edit_PreMoney.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_PreMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_PreMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_PreMoney.Size = new System.Drawing.Size(130, 20);
            this.Edit_PreMoney.TabIndex = 0xdd;
            this.labelControl14.Location = new System.Drawing.Point(0x207, 0x9c);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(0x36, 13);
            this.labelControl14.TabIndex = 0xf6;
            this.labelControl14.Text = "签约日期*";
            this.labelControl16.Location = new System.Drawing.Point(0x19, 0x7c);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(0x36, 13);
            this.labelControl16.TabIndex = 0xf5;
            this.labelControl16.Text = "乙方名称*";
            this.labelControl13.Location = new System.Drawing.Point(0x22, 0x55);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(0x30, 13);
            this.labelControl13.TabIndex = 0xf3;
            this.labelControl13.Text = "我方单位";
            this.labelControl15.Location = new System.Drawing.Point(0x20d, 0x79);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(0x30, 13);
            this.labelControl15.TabIndex = 0xf4;
            this.labelControl15.Text = "联系电话";
            this.Edit_YiFangTel.DataBindings.Add(new Binding("Text", this.bindingSource, "YiFangTel", true));
            this.Edit_YiFangTel.Location = new System.Drawing.Point(0x251, 0x76);
            this.Edit_YiFangTel.Name = "Edit_YiFangTel";
            this.Edit_YiFangTel.Properties.ReadOnly = true;
            this.Edit_YiFangTel.Size = new System.Drawing.Size(130, 20);
            this.Edit_YiFangTel.TabIndex = 0xe0;
            this.Edit_JiaFangName.DataBindings.Add(new Binding("Text", this.bindingSource, "JiaFangName", true));
            this.Edit_JiaFangName.Location = new System.Drawing.Point(0x60, 0x52);
            this.Edit_JiaFangName.Name = "Edit_JiaFangName";
            this.Edit_JiaFangName.Size = new System.Drawing.Size(130, 20);
            this.Edit_JiaFangName.TabIndex = 0xde;
            this.labelControl39.Location = new System.Drawing.Point(0x1e1, 0x108);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(0x5f, 13);
            this.labelControl39.TabIndex = 0x10a;
            this.labelControl39.Text = "安全费计提比例%";
            this.labelControl37.Location = new System.Drawing.Point(0x2d6, 0x129);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(12, 13);
            this.labelControl37.TabIndex = 0x109;
            this.labelControl37.Text = "元";
            this.labelControl38.Location = new System.Drawing.Point(0x1fb, 0x129);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(0x42, 13);
            this.labelControl38.TabIndex = 0x10b;
            this.labelControl38.Text = "安全费计提*";
            this.Edit_SafeFee.DataBindings.Add(new Binding("Text", this.bindingSource, "SafeFee", true));
            this.Edit_SafeFee.Location = new System.Drawing.Point(0x251, 0x126);
            this.Edit_SafeFee.Name = "Edit_SafeFee";
            this.Edit_SafeFee.Size = new System.Drawing.Size(130, 20);
            this.Edit_SafeFee.TabIndex = 0x107;
            this.Edit_SafeRate.DataBindings.Add(new Binding("Text", this.bindingSource, "SafeRate", true));
            this.Edit_SafeRate.Location = new System.Drawing.Point(0x251, 0x105);
            this.Edit_SafeRate.Name = "Edit_SafeRate";
            this.Edit_SafeRate.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_SafeRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_SafeRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_SafeRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Edit_SafeRate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Edit_SafeRate.Size = new System.Drawing.Size(130, 20);
            this.Edit_SafeRate.TabIndex = 0x108;
            this.Edit_YiFangContact.DataBindings.Add(new Binding("Text", this.bindingSource, "YiFangLinkMan", true));
            this.Edit_YiFangContact.Location = new System.Drawing.Point(0x14f, 0x76);
            this.Edit_YiFangContact.Name = "Edit_YiFangContact";
            this.Edit_YiFangContact.Size = new System.Drawing.Size(130, 20);
            this.Edit_YiFangContact.TabIndex = 0xe0;
            this.labelControl2.Location = new System.Drawing.Point(0x11a, 0x79);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(0x24, 13);
            this.labelControl2.TabIndex = 0xf4;
            this.labelControl2.Text = "负责人";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.labelControl39);
            base.Controls.Add(this.labelControl37);
            base.Controls.Add(this.labelControl38);
            base.Controls.Add(this.Edit_SafeFee);
            base.Controls.Add(this.Edit_SafeRate);
            base.Controls.Add(this.Edit_AmountFormula);
            base.Controls.Add(this.labelControl10);
            base.Controls.Add(this.cbFBType);
            base.Controls.Add(this.Edit_Quality);
            base.Controls.Add(this.labelControl28);
            base.Controls.Add(this.labelControl27);
            base.Controls.Add(this.Edit_Memo);
            base.Controls.Add(this.Edit_JobContent);
            base.Controls.Add(this.labelControl26);
            base.Controls.Add(this.Edit_MajorClass);
            base.Controls.Add(this.labelControl5);
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this.labelControl23);
            base.Controls.Add(this.textEdit2);
            base.Controls.Add(this.textEdit6);
            base.Controls.Add(this.textEdit7);
            base.Controls.Add(this.labelControl25);
            base.Controls.Add(this.labelControl4);
            base.Controls.Add(this.labelControl24);
            base.Controls.Add(this.labelControl9);
            base.Controls.Add(this.Edit_YiFangName);
            base.Controls.Add(this.labelControl6);
            base.Controls.Add(this.Date_BizDate);
            base.Controls.Add(this.Edit_BalanceStyle);
            base.Controls.Add(this.Edit_Code);
            base.Controls.Add(this.Date_PlanBeginDate);
            base.Controls.Add(this.textEdit3);
            base.Controls.Add(this.Date_PlanEndDate);
            base.Controls.Add(this.labelControl7);
            base.Controls.Add(this.Edit_PayStyle);
            base.Controls.Add(this.labelControl8);
            base.Controls.Add(this.labelControl21);
            base.Controls.Add(this.Edit_ContractType);
            base.Controls.Add(this.labelControl20);
            base.Controls.Add(this.Edit_Money);
            base.Controls.Add(this.labelControl18);
            base.Controls.Add(this.labelControl11);
            base.Controls.Add(this.labelControl12);
            base.Controls.Add(this.labelControl17);
            base.Controls.Add(this.Edit_PreMoney);
            base.Controls.Add(this.labelControl14);
            base.Controls.Add(this.labelControl16);
            base.Controls.Add(this.labelControl13);
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.Edit_YiFangContact);
            base.Controls.Add(this.labelControl15);
            base.Controls.Add(this.Edit_YiFangTel);
            base.Controls.Add(this.Edit_JiaFangName);
            base.Name = "FBContractMainCtl";
            base.Size = new System.Drawing.Size(0x2e5, 0x1c9);
            ((ISupportInitialize) this.bindingSource).EndInit();
            ((ISupportInitialize) this.Edit_AmountFormula.Properties).EndInit();
            ((ISupportInitialize) this.cbFBType.Properties).EndInit();
            ((ISupportInitialize) this.Edit_Quality.Properties).EndInit();
            ((ISupportInitialize) this.Edit_Memo.Properties).EndInit();
            ((ISupportInitialize) this.Edit_JobContent.Properties).EndInit();
            ((ISupportInitialize) this.Edit_MajorClass.Properties).EndInit();
            ((ISupportInitialize) this.textEdit2.Properties).EndInit();
            ((ISupportInitialize) this.textEdit6.Properties).EndInit();
            ((ISupportInitialize) this.textEdit7.Properties).EndInit();
            ((ISupportInitialize) this.Edit_YiFangName.Properties).EndInit();
            ((ISupportInitialize) this.Date_BizDate.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize) this.Date_BizDate.Properties).EndInit();
            ((ISupportInitialize) this.Edit_BalanceStyle.Properties).EndInit();
            ((ISupportInitialize) this.Edit_Code.Properties).EndInit();
            ((ISupportInitialize) this.Date_PlanBeginDate.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize) this.Date_PlanBeginDate.Properties).EndInit();
            ((ISupportInitialize) this.textEdit3.Properties).EndInit();
            ((ISupportInitialize) this.Date_PlanEndDate.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize) this.Date_PlanEndDate.Properties).EndInit();
            ((ISupportInitialize) this.Edit_PayStyle.Properties).EndInit();
            ((ISupportInitialize) this.Edit_ContractType.Properties).EndInit();
            ((ISupportInitialize) this.Edit_Money.Properties).EndInit();
            ((ISupportInitialize) this.Edit_PreMoney.Properties).EndInit();
            ((ISupportInitialize) this.Edit_YiFangTel.Properties).EndInit();
            ((ISupportInitialize) this.Edit_JiaFangName.Properties).EndInit();
            ((ISupportInitialize) this.Edit_SafeFee.Properties).EndInit();
            ((ISupportInitialize) this.Edit_SafeRate.Properties).EndInit();
            ((ISupportInitialize) this.Edit_YiFangContact.Properties).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
