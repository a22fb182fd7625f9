/*
 * Edits one contract record held in a CBContractInfoBiz object: the designer code binds most
 * editors to properties of the inherited bindingSource, and the handlers add behaviour on top. The
 * two money editors display their amounts through HZSimpleCode's converter. Changing either
 * planned date recomputes the read-only day count. The quality editor's button opens a dictionary
 * multi-select, and double-clicking either memo editor moves it into a floating container.
 */
using System;
using System.ComponentModel;
using Csla;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.Dlg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// 承包合同编辑控件
    /// </summary>
    [ToolboxItem(false)]
    public class CBContractCtl : BaseDetailModifyCtrl
    {
        private ButtonEdit Edit_Quality;
        private LabelControl labelControl28;
        private LabelControl labelControl27;
        private MemoEdit Edit_Memo;
        private LabelControl labelControl26;
        private TextEdit Edit_ManageFee;
        private TextEdit Edit_ManageRate;
        /// <summary>
        /// Bound to PayRate3; textEdit6 and textEdit7 below are bound to PayRate2 and PayRate1
        /// despite their generic names.
        /// </summary>
        private TextEdit textEdit2;
        private LabelControl labelControl31;
        private LabelControl labelControl30;
        private LabelControl labelControl23;
        private TextEdit textEdit6;
        private TextEdit textEdit7;
        private LabelControl labelControl24;
        private LabelControl labelControl25;
        private DictionaryEdit Edit_CBStyle;
        private DictionaryEdit Edit_MajorClass;
        private DictionaryEdit Edit_BalanceStyle;
        private DevExpress.XtraEditors.DateEdit Date_PlanBeginDate;
        private DevExpress.XtraEditors.DateEdit Date_PlanEndDate;
        private DictionaryEdit Edit_PayStyle;
        private LabelControl labelControl21;
        private LabelControl labelControl20;
        private LabelControl labelControl19;
        private LabelControl labelControl22;
        private LabelControl labelControl1;
        private LabelControl labelControl18;
        private LabelControl labelControl17;
        /// <summary>
        /// Has no data binding and is read-only, so its value exists only on screen and is
        /// rewritten by both planned-date handlers.
        /// </summary>
        private TextEdit Edit_Days;
        private TextEdit Edit_PrjManager;
        private TextEdit Edit_YiFangName;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private TextEdit Edit_JiaFangTel;
        private TextEdit Edit_JiaFangPrjManager;
        private TextEdit Edit_JiaFangName;
        private LabelControl labelControl13;
        private LabelControl labelControl12;
        private LabelControl labelControl11;
        private TextEdit Edit_Address;
        private LabelControl labelControl10;
        private TextEdit Edit_PreMoney;
        private LabelControl labelControl9;
        private LabelControl labelControl32;
        private LabelControl labelControl29;
        private LabelControl labelControl8;
        private TextEdit Edit_Money;
        public TextEdit Edit_BuildCode;
        private TextEdit Edit_BuildName;
        private DictionaryEdit Edit_ContractType;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private TextEdit Edit_ConName;
        /// <summary>
        /// Besides Text, its Enabled state is bound to ManualCode, so the code can be typed only
        /// when the business object allows it.
        /// </summary>
        private TextEdit Edit_Code;
        private DevExpress.XtraEditors.DateEdit Date_BizDate;
        private MemoEdit Edit_JobContent;
        private LabelControl labelControl2;

        /// <summary>
        /// Stays null unless designer components are added; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 初始化 CBContractCtl 类的新实例。
        /// </summary>
        public CBContractCtl():base()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent so the base setup sees the controls and bindings
            // already created.
            this.InitForm();
            // 控制钱数格式
            this.Edit_Money.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.Edit_CustomDisplayText);
            // Both money editors share one display handler; stored values are unchanged and only
            // the shown text differs.
            this.Edit_PreMoney.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.Edit_CustomDisplayText);

        }

        /// <summary>
        /// 钱币数字转汉字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Edit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // A null value leaves DisplayText untouched, so the editor shows its default text
            // instead of calling the converter.
            if (e.Value != null)
            {
                e.DisplayText = HZSimpleCode.ConvertDecimalToStringWan(e.Value);
            }
        }

        private void Date_PlanBeginDate_EditValueChanged(object sender, EventArgs e)
        {
            // If either date is blank, the day count is cleared rather than computed from a
            // default DateTime.
            if (string.IsNullOrEmpty(this.Date_PlanEndDate.Text) || string.IsNullOrEmpty(Date_PlanBeginDate.Text))
                    this.Edit_Days.Text = null;
            else
            {
                // Counts days inclusively: begin 1st and end 10th of a month gives (11th −
                // 1st).Days = 10.
                this.Edit_Days.Text = (Date_PlanEndDate.DateTime.AddDays(1) - Date_PlanBeginDate.DateTime).Days.ToString();
            }
        }

        private void Date_PlanEndDate_EditValueChanged(object sender, EventArgs e)
        {
            // Same calculation as the begin-date handler, so editing either date keeps the count
            // current.
            if (string.IsNullOrEmpty(this.Date_PlanEndDate.Text) || string.IsNullOrEmpty(Date_PlanBeginDate.Text))
                    this.Edit_Days.Text = null;
            else
                this.Edit_Days.Text = (Date_PlanEndDate.DateTime.AddDays(1) - Date_PlanBeginDate.DateTime).Days.ToString();
        }

        private void Edit_Quality_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Passes a fixed dictionary code and the clicked editor to the picker; what is written
            // back is decided there.
            Jalvovia.FoundationForm.BaseForm.DictCodeSelect.GetMultiCheckCode("C000001000000001037503",sender as BaseControl);
        }

		private void Edit_Memo_DoubleClick(object sender, EventArgs e)
        {
            // When the editor already sits in a FloatContainerForm, a further double-click does
            // nothing, so it is never floated twice.
            if ((sender as System.Windows.Forms.Control).Parent.GetType() != typeof(FloatContainerForm))
            {//放入浮动Panel容器
                FloatContainerForm.ShowForm(sender as System.Windows.Forms.Control, this,"备注");
            }
        }

        private void Edit_JobContent_DoubleClick(object sender, EventArgs e)
        {
            if ((sender as System.Windows.Forms.Control).Parent.GetType() != typeof(FloatContainerForm))
            {//放入浮动Panel容器
                // The last argument is the caption shown for the floating container.
                FloatContainerForm.ShowForm(sender as System.Windows.Forms.Control, this, "工程内容");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose, then lets the base class
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Edit_Quality = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ManageFee = new DevExpress.XtraEditors.TextEdit();
            this.Edit_ManageRate = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_CBStyle = new Jalvovia.Dlg.DictionaryEdit();
            this.Edit_MajorClass = new Jalvovia.Dlg.DictionaryEdit();
            this.Edit_BalanceStyle = new Jalvovia.Dlg.DictionaryEdit();
            this.Date_PlanBeginDate = new DevExpress.XtraEditors.DateEdit();
            this.Date_PlanEndDate = new DevExpress.XtraEditors.DateEdit();
            this.Edit_PayStyle = new Jalvovia.Dlg.DictionaryEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Days = new DevExpress.XtraEditors.TextEdit();
            this.Edit_PrjManager = new DevExpress.XtraEditors.TextEdit();
            this.Edit_YiFangName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JiaFangTel = new DevExpress.XtraEditors.TextEdit();
            this.Edit_JiaFangPrjManager = new DevExpress.XtraEditors.TextEdit();
            this.Edit_JiaFangName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Address = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PreMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Money = new DevExpress.XtraEditors.TextEdit();
            this.Edit_BuildCode = new DevExpress.XtraEditors.TextEdit();
            this.Edit_BuildName = new DevExpress.XtraEditors.TextEdit();
            this.Edit_ContractType = new Jalvovia.Dlg.DictionaryEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ConName = new DevExpress.XtraEditors.TextEdit();
            this.Edit_Code = new DevExpress.XtraEditors.TextEdit();
            this.Date_BizDate = new DevExpress.XtraEditors.DateEdit();
            this.Edit_JobContent = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Quality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ManageFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ManageRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CBStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MajorClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BalanceStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanBeginDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanBeginDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PayStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YiFangName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiaFangTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiaFangPrjManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiaFangName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PreMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Money.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BuildCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BuildName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ConName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JobContent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Jalvovia.Contract.CBContractInfoBiz);
            // 
            // Edit_Quality
            // 
            this.Edit_Quality.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Quality", true));
            this.Edit_Quality.Location = new System.Drawing.Point(93, 275);
            this.Edit_Quality.Name = "Edit_Quality";
            this.Edit_Quality.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_Quality.Size = new System.Drawing.Size(368, 20);
            this.Edit_Quality.TabIndex = 188;
            this.Edit_Quality.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Quality_ButtonClick);
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(56, 381);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(24, 13);
            this.labelControl28.TabIndex = 187;
            this.labelControl28.Text = "备注";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(8, 310);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(72, 13);
            this.labelControl27.TabIndex = 186;
            this.labelControl27.Text = "工程承包范围";
            // 
            // Edit_Memo
            // 
            this.Edit_Memo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Memo", true));
            this.Edit_Memo.Location = new System.Drawing.Point(93, 378);
            this.Edit_Memo.Name = "Edit_Memo";
            this.Edit_Memo.Size = new System.Drawing.Size(621, 61);
            this.Edit_Memo.TabIndex = 169;
            this.Edit_Memo.DoubleClick += new System.EventHandler(this.Edit_Memo_DoubleClick);
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(32, 278);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(48, 13);
            this.labelControl26.TabIndex = 185;
            this.labelControl26.Text = "质量标准";
            // 
            // Edit_ManageFee
            // 
            this.Edit_ManageFee.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ManageFee", true));
            this.Edit_ManageFee.Location = new System.Drawing.Point(585, 335);
            this.Edit_ManageFee.Name = "Edit_ManageFee";
            this.Edit_ManageFee.Properties.DisplayFormat.FormatString = "#0.##";
            this.Edit_ManageFee.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_ManageFee.Properties.EditFormat.FormatString = "#0.##";
            this.Edit_ManageFee.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_ManageFee.Size = new System.Drawing.Size(130, 20);
            this.Edit_ManageFee.TabIndex = 165;
            // 
            // Edit_ManageRate
            // 
            this.Edit_ManageRate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ManageRate", true));
            this.Edit_ManageRate.Location = new System.Drawing.Point(585, 306);
            this.Edit_ManageRate.Name = "Edit_ManageRate";
            this.Edit_ManageRate.Properties.DisplayFormat.FormatString = "#0.##";
            this.Edit_ManageRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_ManageRate.Properties.EditFormat.FormatString = "#0.##";
            this.Edit_ManageRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_ManageRate.Size = new System.Drawing.Size(130, 20);
            this.Edit_ManageRate.TabIndex = 164;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PayRate3", true));
            this.textEdit2.Location = new System.Drawing.Point(584, 244);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.DisplayFormat.FormatString = "#0.##";
            this.textEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit2.Properties.EditFormat.FormatString = "#0.##";
            this.textEdit2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit2.Size = new System.Drawing.Size(130, 20);
            this.textEdit2.TabIndex = 166;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(541, 338);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(36, 13);
            this.labelControl31.TabIndex = 184;
            this.labelControl31.Text = "管理费";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(518, 310);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(59, 13);
            this.labelControl30.TabIndex = 183;
            this.labelControl30.Text = "管理费率%";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(506, 248);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(71, 13);
            this.labelControl23.TabIndex = 182;
            this.labelControl23.Text = "质保金比例%";
            // 
            // textEdit6
            // 
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PayRate2", true));
            this.textEdit6.Location = new System.Drawing.Point(331, 245);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit6.Size = new System.Drawing.Size(130, 20);
            this.textEdit6.TabIndex = 163;
            // 
            // textEdit7
            // 
            this.textEdit7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PayRate1", true));
            this.textEdit7.Location = new System.Drawing.Point(93, 245);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.EditFormat.FormatString = "#0.##";
            this.textEdit7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit7.Size = new System.Drawing.Size(130, 20);
            this.textEdit7.TabIndex = 160;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(246, 249);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(83, 13);
            this.labelControl24.TabIndex = 181;
            this.labelControl24.Text = "结算付款比例%";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(8, 248);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(83, 13);
            this.labelControl25.TabIndex = 180;
            this.labelControl25.Text = "进度付款比例%";
            // 
            // Edit_CBStyle
            // 
            this.Edit_CBStyle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CBStyle", true));
            this.Edit_CBStyle.DictionaryCode = "C000001000000001032655";
            this.Edit_CBStyle.Location = new System.Drawing.Point(584, 275);
            this.Edit_CBStyle.Name = "Edit_CBStyle";
            this.Edit_CBStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_CBStyle.Size = new System.Drawing.Size(130, 20);
            this.Edit_CBStyle.TabIndex = 157;
            // 
            // Edit_MajorClass
            // 
            this.Edit_MajorClass.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "MajorName", true));
            this.Edit_MajorClass.DictionaryCode = "000001000000000178094";
            this.Edit_MajorClass.Location = new System.Drawing.Point(584, 216);
            this.Edit_MajorClass.Name = "Edit_MajorClass";
            this.Edit_MajorClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_MajorClass.Size = new System.Drawing.Size(130, 20);
            this.Edit_MajorClass.TabIndex = 158;
            // 
            // Edit_BalanceStyle
            // 
            this.Edit_BalanceStyle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "BalanceMode", true));
            this.Edit_BalanceStyle.DictionaryCode = "C000001000000001032651";
            this.Edit_BalanceStyle.Location = new System.Drawing.Point(331, 216);
            this.Edit_BalanceStyle.Name = "Edit_BalanceStyle";
            this.Edit_BalanceStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_BalanceStyle.Size = new System.Drawing.Size(130, 20);
            this.Edit_BalanceStyle.TabIndex = 159;
            // 
            // Date_PlanBeginDate
            // 
            this.Date_PlanBeginDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BeginDate", true));
            this.Date_PlanBeginDate.EditValue = null;
            this.Date_PlanBeginDate.Location = new System.Drawing.Point(93, 187);
            this.Date_PlanBeginDate.Name = "Date_PlanBeginDate";
            this.Date_PlanBeginDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PlanBeginDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PlanBeginDate.Size = new System.Drawing.Size(130, 20);
            this.Date_PlanBeginDate.TabIndex = 151;
            this.Date_PlanBeginDate.EditValueChanged += new System.EventHandler(this.Date_PlanBeginDate_EditValueChanged);
            // 
            // Date_PlanEndDate
            // 
            this.Date_PlanEndDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "EndDate", true));
            this.Date_PlanEndDate.EditValue = null;
            this.Date_PlanEndDate.Location = new System.Drawing.Point(331, 187);
            this.Date_PlanEndDate.Name = "Date_PlanEndDate";
            this.Date_PlanEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PlanEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PlanEndDate.Size = new System.Drawing.Size(130, 20);
            this.Date_PlanEndDate.TabIndex = 153;
            this.Date_PlanEndDate.EditValueChanged += new System.EventHandler(this.Date_PlanEndDate_EditValueChanged);
            // 
            // Edit_PayStyle
            // 
            this.Edit_PayStyle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PayMode", true));
            this.Edit_PayStyle.DictionaryCode = "C000001000000001033208";
            this.Edit_PayStyle.Location = new System.Drawing.Point(93, 216);
            this.Edit_PayStyle.Name = "Edit_PayStyle";
            this.Edit_PayStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_PayStyle.Size = new System.Drawing.Size(130, 20);
            this.Edit_PayStyle.TabIndex = 155;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(246, 194);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(72, 13);
            this.labelControl21.TabIndex = 179;
            this.labelControl21.Text = "计划竣工日期";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(8, 190);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(72, 13);
            this.labelControl20.TabIndex = 178;
            this.labelControl20.Text = "计划开工日期";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(518, 190);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(60, 13);
            this.labelControl19.TabIndex = 177;
            this.labelControl19.Text = "工期（天）";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(530, 278);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(48, 13);
            this.labelControl22.TabIndex = 176;
            this.labelControl22.Text = "承包方式";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(524, 219);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 13);
            this.labelControl1.TabIndex = 174;
            this.labelControl1.Text = "专业类别";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(270, 219);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 13);
            this.labelControl18.TabIndex = 175;
            this.labelControl18.Text = "结算方式";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(32, 219);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 13);
            this.labelControl17.TabIndex = 173;
            this.labelControl17.Text = "支付方式";
            // 
            // Edit_Days
            // 
            this.Edit_Days.Location = new System.Drawing.Point(584, 187);
            this.Edit_Days.Name = "Edit_Days";
            this.Edit_Days.Properties.ReadOnly = true;
            this.Edit_Days.Size = new System.Drawing.Size(130, 20);
            this.Edit_Days.TabIndex = 154;
            // 
            // Edit_PrjManager
            // 
            this.Edit_PrjManager.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PrjManager", true));
            this.Edit_PrjManager.Location = new System.Drawing.Point(331, 157);
            this.Edit_PrjManager.Name = "Edit_PrjManager";
            this.Edit_PrjManager.Size = new System.Drawing.Size(130, 20);
            this.Edit_PrjManager.TabIndex = 146;
            // 
            // Edit_YiFangName
            // 
            this.Edit_YiFangName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "YiFangName", true));
            this.Edit_YiFangName.Location = new System.Drawing.Point(93, 157);
            this.Edit_YiFangName.Name = "Edit_YiFangName";
            this.Edit_YiFangName.Size = new System.Drawing.Size(130, 20);
            this.Edit_YiFangName.TabIndex = 145;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(523, 160);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(54, 13);
            this.labelControl14.TabIndex = 172;
            this.labelControl14.Text = "签约日期*";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(246, 164);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(72, 13);
            this.labelControl15.TabIndex = 171;
            this.labelControl15.Text = "乙方项目经理";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(32, 161);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 13);
            this.labelControl16.TabIndex = 170;
            this.labelControl16.Text = "乙方名称";
            // 
            // Edit_JiaFangTel
            // 
            this.Edit_JiaFangTel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "JiaFangTel", true));
            this.Edit_JiaFangTel.Location = new System.Drawing.Point(584, 128);
            this.Edit_JiaFangTel.Name = "Edit_JiaFangTel";
            this.Edit_JiaFangTel.Size = new System.Drawing.Size(130, 20);
            this.Edit_JiaFangTel.TabIndex = 144;
            // 
            // Edit_JiaFangPrjManager
            // 
            this.Edit_JiaFangPrjManager.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "JiaFangPrjManager", true));
            this.Edit_JiaFangPrjManager.Location = new System.Drawing.Point(331, 128);
            this.Edit_JiaFangPrjManager.Name = "Edit_JiaFangPrjManager";
            this.Edit_JiaFangPrjManager.Size = new System.Drawing.Size(130, 20);
            this.Edit_JiaFangPrjManager.TabIndex = 142;
            // 
            // Edit_JiaFangName
            // 
            this.Edit_JiaFangName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "JiaFangName", true));
            this.Edit_JiaFangName.Location = new System.Drawing.Point(93, 127);
            this.Edit_JiaFangName.Name = "Edit_JiaFangName";
            this.Edit_JiaFangName.Size = new System.Drawing.Size(130, 20);
            this.Edit_JiaFangName.TabIndex = 140;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(529, 135);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 13);
            this.labelControl13.TabIndex = 167;
            this.labelControl13.Text = "联系电话";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(246, 135);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(72, 13);
            this.labelControl12.TabIndex = 162;
            this.labelControl12.Text = "甲方项目经理";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(32, 135);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 13);
            this.labelControl11.TabIndex = 161;
            this.labelControl11.Text = "甲方名称";
            // 
            // Edit_Address
            // 
            this.Edit_Address.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Address", true));
            this.Edit_Address.Location = new System.Drawing.Point(93, 99);
            this.Edit_Address.Name = "Edit_Address";
            this.Edit_Address.Size = new System.Drawing.Size(621, 20);
            this.Edit_Address.TabIndex = 139;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(32, 102);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 13);
            this.labelControl10.TabIndex = 156;
            this.labelControl10.Text = "工程地点";
            // 
            // Edit_PreMoney
            // 
            this.Edit_PreMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PreMoney", true));
            this.Edit_PreMoney.Location = new System.Drawing.Point(584, 69);
            this.Edit_PreMoney.Name = "Edit_PreMoney";
            this.Edit_PreMoney.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_PreMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_PreMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_PreMoney.Size = new System.Drawing.Size(130, 20);
            this.Edit_PreMoney.TabIndex = 136;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(542, 72);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 13);
            this.labelControl9.TabIndex = 152;
            this.labelControl9.Text = "预付款";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(721, 338);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(12, 13);
            this.labelControl32.TabIndex = 149;
            this.labelControl32.Text = "元";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(720, 72);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(12, 13);
            this.labelControl29.TabIndex = 148;
            this.labelControl29.Text = "元";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(462, 73);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(12, 13);
            this.labelControl8.TabIndex = 150;
            this.labelControl8.Text = "元";
            // 
            // Edit_Money
            // 
            this.Edit_Money.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContractMoney", true));
            this.Edit_Money.Location = new System.Drawing.Point(331, 70);
            this.Edit_Money.Name = "Edit_Money";
            this.Edit_Money.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_Money.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_Money.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_Money.Size = new System.Drawing.Size(130, 20);
            this.Edit_Money.TabIndex = 135;
            // 
            // Edit_BuildCode
            // 
            this.Edit_BuildCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ActivityCode", true));
            this.Edit_BuildCode.Location = new System.Drawing.Point(93, 70);
            this.Edit_BuildCode.Name = "Edit_BuildCode";
            this.Edit_BuildCode.Size = new System.Drawing.Size(130, 20);
            this.Edit_BuildCode.TabIndex = 133;
            // 
            // Edit_BuildName
            // 
            this.Edit_BuildName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ActivityName", true));
            this.Edit_BuildName.Location = new System.Drawing.Point(331, 40);
            this.Edit_BuildName.Name = "Edit_BuildName";
            this.Edit_BuildName.Size = new System.Drawing.Size(383, 20);
            this.Edit_BuildName.TabIndex = 132;
            // 
            // Edit_ContractType
            // 
            this.Edit_ContractType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContractType", true));
            this.Edit_ContractType.DictionaryCode = "C000001000000000153506";
            this.Edit_ContractType.Location = new System.Drawing.Point(93, 40);
            this.Edit_ContractType.Name = "Edit_ContractType";
            this.Edit_ContractType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Edit_ContractType.Size = new System.Drawing.Size(130, 20);
            this.Edit_ContractType.TabIndex = 131;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(264, 73);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(54, 13);
            this.labelControl7.TabIndex = 143;
            this.labelControl7.Text = "合同价款*";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(32, 73);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 13);
            this.labelControl6.TabIndex = 141;
            this.labelControl6.Text = "工程编号";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(264, 47);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(54, 13);
            this.labelControl5.TabIndex = 138;
            this.labelControl5.Text = "工程名称*";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(32, 43);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(54, 13);
            this.labelControl4.TabIndex = 137;
            this.labelControl4.Text = "合同类型*";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(264, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 13);
            this.labelControl3.TabIndex = 134;
            this.labelControl3.Text = "合同名称*";
            // 
            // Edit_ConName
            // 
            this.Edit_ConName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContractName", true));
            this.Edit_ConName.EditValue = "";
            this.Edit_ConName.Location = new System.Drawing.Point(331, 10);
            this.Edit_ConName.Name = "Edit_ConName";
            this.Edit_ConName.Size = new System.Drawing.Size(383, 20);
            this.Edit_ConName.TabIndex = 130;
            // 
            // Edit_Code
            // 
            this.Edit_Code.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Code", true));
            this.Edit_Code.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource, "ManualCode", true));
            this.Edit_Code.Location = new System.Drawing.Point(93, 10);
            this.Edit_Code.Name = "Edit_Code";
            this.Edit_Code.Size = new System.Drawing.Size(130, 20);
            this.Edit_Code.TabIndex = 129;
            // 
            // Date_BizDate
            // 
            this.Date_BizDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BizDate", true));
            this.Date_BizDate.EditValue = new System.DateTime(2008, 7, 9, 0, 0, 0, 0);
            this.Date_BizDate.Location = new System.Drawing.Point(584, 157);
            this.Date_BizDate.Name = "Date_BizDate";
            this.Date_BizDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_BizDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_BizDate.Size = new System.Drawing.Size(130, 20);
            this.Date_BizDate.TabIndex = 147;
            // 
            // Edit_JobContent
            // 
            this.Edit_JobContent.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "JobContent", true));
            this.Edit_JobContent.Location = new System.Drawing.Point(93, 307);
            this.Edit_JobContent.Name = "Edit_JobContent";
            this.Edit_JobContent.Size = new System.Drawing.Size(368, 55);
            this.Edit_JobContent.TabIndex = 168;
            this.Edit_JobContent.DoubleClick += new System.EventHandler(this.Edit_JobContent_DoubleClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(32, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 128;
            this.labelControl2.Text = "合同编码*";
            // 
            // CBContractCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Edit_Quality);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.Edit_Memo);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.Edit_ManageFee);
            this.Controls.Add(this.Edit_ManageRate);
            this.Controls.Add(this.textEdit2);
            this.Controls.Add(this.labelControl31);
            this.Controls.Add(this.labelControl30);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.textEdit6);
            this.Controls.Add(this.textEdit7);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.Edit_CBStyle);
            this.Controls.Add(this.Edit_MajorClass);
            this.Controls.Add(this.Edit_BalanceStyle);
            this.Controls.Add(this.Date_PlanBeginDate);
            this.Controls.Add(this.Date_PlanEndDate);
            this.Controls.Add(this.Edit_PayStyle);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.Edit_Days);
            this.Controls.Add(this.Edit_PrjManager);
            this.Controls.Add(this.Edit_YiFangName);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.Edit_JiaFangTel);
            this.Controls.Add(this.Edit_JiaFangPrjManager);
            this.Controls.Add(this.Edit_JiaFangName);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.Edit_Address);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.Edit_PreMoney);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl32);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.Edit_Money);
            this.Controls.Add(this.Edit_BuildCode);
            this.Controls.Add(this.Edit_BuildName);
            this.Controls.Add(this.Edit_ContractType);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.Edit_ConName);
            this.Controls.Add(this.Edit_Code);
            this.Controls.Add(this.Date_BizDate);
            this.Controls.Add(this.Edit_JobContent);
            this.Controls.Add(this.labelControl2);
            this.Name = "CBContractCtl";
            this.Size = new System.Drawing.Size(750, 453);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Quality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ManageFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ManageRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CBStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MajorClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BalanceStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanBeginDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanBeginDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PlanEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PayStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_YiFangName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiaFangTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiaFangPrjManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiaFangName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PreMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Money.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BuildCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BuildName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ConName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JobContent.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
