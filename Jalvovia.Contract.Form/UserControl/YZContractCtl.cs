/*
 * A contract editing panel built from DevExpress editors, each bound through the inherited
 * bindingSource to a named YZContractInfoBiz property. User edits flow into the business object,
 * and property changes flow back to the editors. The constructor builds the layout, adds a shared
 * wan display for the money editors, and hides the signatory editor unless the ProjectAssign app
 * setting equals "SELRARO". The two plan dates keep a read-only day count in step. Safety rate and
 * safety fee are kept consistent from three places: category choice, rate edits and fee edits. All
 * of these cast BizObject to YZContractInfoBiz.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jalvovia.FoundationForm.BaseForm;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using System.Windows.Forms.Design ;
using System.ComponentModel.Design ;
using Jalvovia.BizSelect;

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// 合同信息控件
    /// </summary>
    [ToolboxItem(false)]
    public class YZContractCtl : BaseDetailModifyCtrl
    {
        /// <summary>
        /// Bound through CheckState to IfBackupCon rather than Checked, and passed to
        /// CheckStateBinding.Format once the control exists.
        /// </summary>
        private System.Windows.Forms.CheckBox ckBoxBackupCon;
        /// <summary>
        /// Read-only, so its value reaches Quality only through the ButtonClick picker.
        /// </summary>
        private ButtonEdit Edit_Quality;
        private LabelControl labelControl28;
        private LabelControl labelControl27;
        private MemoEditEx Edit_Memo;
        private LabelControl labelControl26;
        private TextEdit Edit_PayRate3;
        private LabelControl labelControl23;
        private TextEdit Edit_PayRate2;
        private TextEdit Edit_PayRate1;
        private LabelControl labelControl24;
        private LabelControl labelControl25;
        /// <summary>
        /// Each DictionaryEdit carries its own DictionaryCode in InitializeComponent, which selects
        /// the list it offers.
        /// </summary>
        private Jalvovia.Dlg.DictionaryEdit Edit_ConstructStyle;
        private Jalvovia.Dlg.DictionaryEdit Edit_MajorClass;
        private Jalvovia.Dlg.DictionaryEdit Edit_BalanceStyle;
        private Jalvovia.Dlg.DictionaryEdit Edit_ContractType;
        private DateEdit Date_PlanBeginDate;
        private DateEdit Date_PlanEndDate;
        private Jalvovia.Dlg.DictionaryEdit Edit_PayStyle;

        private LabelControl labelControl21;
        private LabelControl labelControl20;
        private LabelControl labelControl19;
        private LabelControl labelControl36;
        private LabelControl labelControl1;
        private LabelControl labelControl18;
        private LabelControl labelControl17;
        /// <summary>
        /// Has no data binding; it holds only what the date handlers compute, so its text never
        /// reaches the business object through bindingSource.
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
        private TextEdit Edit_OffRate;
        /// <summary>
        /// Public, unlike most editors, so code outside the panel can reach it.
        /// </summary>
        public TextEdit Edit_AssistMateRate;
        private TextEdit Edit_RepairPeriod;
        private TextEdit Edit_FloorNum;
        private TextEdit Edit_PreMoney;
        private LabelControl labelControl35;
        private LabelControl labelControl33;
        private LabelControl labelControl22;
        private LabelControl labelControl32;
        private LabelControl labelControl9;
        private LabelControl labelControl29;
        private LabelControl labelControl31;
        private LabelControl labelControl34;
        private LabelControl labelControl8;
        private TextEdit Edit_BuildingArea;
        private TextEdit Edit_Money;
        public TextEdit Edit_BuildCode;
        private TextEdit Edit_BuildName;
        private LabelControl labelControl30;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private TextEdit Edit_ConName;
        /// <summary>
        /// Enabled is bound to ManualCode, so the business object decides whether the code can be
        /// typed.
        /// </summary>
        private TextEdit Edit_Code;
        private DateEdit Date_BizDate;
        private MemoEditEx Edit_JobContent;
        public LabelControl labelControl2;
        private TextEdit Edit_Area;

        private LabelControl lblTmp1;
        private TextEdit Edit_Signatory;
        private LabelControl labelControl37;
        private LabelControl labelControl38;
        /// <summary>
        /// Shown in wan through Edit_CustomDisplayText, and its EditValueChanged derives SafeRate
        /// from the entered fee.
        /// </summary>
        private TextEdit Edit_SafeFee;
        private LabelControl labelControl39;
        /// <summary>
        /// Its EditValueChanged derives SafeFee from the entered rate and ContractMoney.
        /// </summary>
        private TextEdit Edit_SafeRate;
        /// <summary>
        /// Groups the specialty category, safety rate and safety fee, the three editors that drive
        /// one another.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        #region 释放组件
        /// <summary>
        /// Releases designer components only on explicit disposal. The base class handles the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 组件初始化
        /// <summary>
        /// Creates the editors, binds each to a YZContractInfoBiz property by name, and wires the
        /// change handlers. BeginInit/EndInit and SuspendLayout bracket the settings so they are
        /// applied together. The binding property names are plain strings, so a rename in the
        /// business class breaks only at run time. Edit_PreMoney alone uses OnPropertyChanged and
        /// writes on every keystroke.
        /// </summary>
        private void InitializeComponent()
        {
            this.ckBoxBackupCon = new System.Windows.Forms.CheckBox();
            this.Edit_Quality = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Memo = new Jalvovia.BaseBizForm.MemoEditEx();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PayRate3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PayRate2 = new DevExpress.XtraEditors.TextEdit();
            this.Edit_PayRate1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ContractType = new Jalvovia.Dlg.DictionaryEdit();
            this.Edit_ConstructStyle = new Jalvovia.Dlg.DictionaryEdit();
            this.Edit_MajorClass = new Jalvovia.Dlg.DictionaryEdit();
            this.Edit_BalanceStyle = new Jalvovia.Dlg.DictionaryEdit();
            this.Date_PlanBeginDate = new DevExpress.XtraEditors.DateEdit();
            this.Date_PlanEndDate = new DevExpress.XtraEditors.DateEdit();
            this.Edit_PayStyle = new Jalvovia.Dlg.DictionaryEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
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
            this.Edit_OffRate = new DevExpress.XtraEditors.TextEdit();
            this.Edit_AssistMateRate = new DevExpress.XtraEditors.TextEdit();
            this.Edit_RepairPeriod = new DevExpress.XtraEditors.TextEdit();
            this.Edit_FloorNum = new DevExpress.XtraEditors.TextEdit();
            this.Edit_PreMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_BuildingArea = new DevExpress.XtraEditors.TextEdit();
            this.Edit_Money = new DevExpress.XtraEditors.TextEdit();
            this.Edit_BuildCode = new DevExpress.XtraEditors.TextEdit();
            this.Edit_BuildName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ConName = new DevExpress.XtraEditors.TextEdit();
            this.Edit_Code = new DevExpress.XtraEditors.TextEdit();
            this.Date_BizDate = new DevExpress.XtraEditors.DateEdit();
            this.Edit_JobContent = new Jalvovia.BaseBizForm.MemoEditEx();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Area = new DevExpress.XtraEditors.TextEdit();
            this.lblTmp1 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Signatory = new DevExpress.XtraEditors.TextEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_SafeFee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_SafeRate = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Quality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PayRate3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PayRate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PayRate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ConstructStyle.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.Edit_OffRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_AssistMateRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_RepairPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_FloorNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PreMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BuildingArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Money.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BuildCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BuildName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ConName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JobContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Signatory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SafeFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SafeRate.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(YZContractInfoBiz);
            // 
            // ckBoxBackupCon
            // 
            this.ckBoxBackupCon.AutoSize = true;
            this.ckBoxBackupCon.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bindingSource, "IfBackupCon", true));
            this.ckBoxBackupCon.Location = new System.Drawing.Point(625, 78);
            this.ckBoxBackupCon.Margin = new System.Windows.Forms.Padding(2);
            this.ckBoxBackupCon.Name = "ckBoxBackupCon";
            this.ckBoxBackupCon.Size = new System.Drawing.Size(110, 17);
            this.ckBoxBackupCon.TabIndex = 23;
            this.ckBoxBackupCon.Text = "是否是备案合同";
            this.ckBoxBackupCon.UseVisualStyleBackColor = true;
            // 
            // Edit_Quality
            // 
            this.Edit_Quality.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Quality", true));
            this.Edit_Quality.Location = new System.Drawing.Point(95, 315);
            this.Edit_Quality.Name = "Edit_Quality";
            this.Edit_Quality.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_Quality.Properties.ReadOnly = true;
            this.Edit_Quality.Size = new System.Drawing.Size(400, 20);
            this.Edit_Quality.TabIndex = 54;
            this.Edit_Quality.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Quality_ButtonClick);
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(55, 472);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(24, 13);
            this.labelControl28.TabIndex = 123;
            this.labelControl28.Text = "备注";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(9, 417);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(72, 13);
            this.labelControl27.TabIndex = 122;
            this.labelControl27.Text = "工程承包范围";
            // 
            // Edit_Memo
            // 
            this.Edit_Memo.BigWinTitle = "备注";
            this.Edit_Memo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Memo", true));
            this.Edit_Memo.Location = new System.Drawing.Point(95, 470);
            this.Edit_Memo.Name = "Edit_Memo";
            this.Edit_Memo.Size = new System.Drawing.Size(640, 46);
            this.Edit_Memo.TabIndex = 81;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(33, 320);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(48, 13);
            this.labelControl26.TabIndex = 121;
            this.labelControl26.Text = "质量标准";
            // 
            // Edit_PayRate3
            // 
            this.Edit_PayRate3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PayRate3", true));
            this.Edit_PayRate3.Location = new System.Drawing.Point(605, 282);
            this.Edit_PayRate3.Name = "Edit_PayRate3";
            this.Edit_PayRate3.Properties.DisplayFormat.FormatString = "#0.##";
            this.Edit_PayRate3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_PayRate3.Properties.EditFormat.FormatString = "#0.##";
            this.Edit_PayRate3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_PayRate3.Size = new System.Drawing.Size(130, 20);
            this.Edit_PayRate3.TabIndex = 52;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(527, 285);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(71, 13);
            this.labelControl23.TabIndex = 120;
            this.labelControl23.Text = "质保金比例%";
            // 
            // Edit_PayRate2
            // 
            this.Edit_PayRate2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PayRate2", true));
            this.Edit_PayRate2.Location = new System.Drawing.Point(365, 283);
            this.Edit_PayRate2.Name = "Edit_PayRate2";
            this.Edit_PayRate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_PayRate2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_PayRate2.Size = new System.Drawing.Size(130, 20);
            this.Edit_PayRate2.TabIndex = 50;
            // 
            // Edit_PayRate1
            // 
            this.Edit_PayRate1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PayRate1", true));
            this.Edit_PayRate1.Location = new System.Drawing.Point(95, 283);
            this.Edit_PayRate1.Name = "Edit_PayRate1";
            this.Edit_PayRate1.Properties.EditFormat.FormatString = "#0.##";
            this.Edit_PayRate1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_PayRate1.Size = new System.Drawing.Size(130, 20);
            this.Edit_PayRate1.TabIndex = 48;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(280, 286);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(83, 13);
            this.labelControl24.TabIndex = 117;
            this.labelControl24.Text = "结算付款比例%";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(9, 285);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(83, 13);
            this.labelControl25.TabIndex = 115;
            this.labelControl25.Text = "进度付款比例%";
            // 
            // Edit_ContractType
            // 
            this.Edit_ContractType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContractType", true));
            this.Edit_ContractType.DictionaryCode = "C000001000000000153506";
            this.Edit_ContractType.Location = new System.Drawing.Point(95, 75);
            this.Edit_ContractType.Name = "Edit_ContractType";
            this.Edit_ContractType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_ContractType.Size = new System.Drawing.Size(130, 20);
            this.Edit_ContractType.TabIndex = 19;
            // 
            // Edit_ConstructStyle
            // 
            this.Edit_ConstructStyle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ConstructStyle", true));
            this.Edit_ConstructStyle.DictionaryCode = "C000001000000001524099";
            this.Edit_ConstructStyle.Location = new System.Drawing.Point(94, 378);
            this.Edit_ConstructStyle.Name = "Edit_ConstructStyle";
            this.Edit_ConstructStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_ConstructStyle.Size = new System.Drawing.Size(130, 20);
            this.Edit_ConstructStyle.TabIndex = 61;
            // 
            // Edit_MajorClass
            // 
            this.Edit_MajorClass.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "MajorName", true));
            this.Edit_MajorClass.DictionaryCode = "000001000000000178094";
            this.Edit_MajorClass.Location = new System.Drawing.Point(101, 14);
            this.Edit_MajorClass.Name = "Edit_MajorClass";
            this.Edit_MajorClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_MajorClass.Size = new System.Drawing.Size(130, 20);
            this.Edit_MajorClass.TabIndex = 46;
            this.Edit_MajorClass.EditValueChanged += new System.EventHandler(this.Edit_MajorClass_EditValueChanged);
            // 
            // Edit_BalanceStyle
            // 
            this.Edit_BalanceStyle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "BalanceMode", true));
            this.Edit_BalanceStyle.DictionaryCode = "C000001000000001032651";
            this.Edit_BalanceStyle.Location = new System.Drawing.Point(365, 253);
            this.Edit_BalanceStyle.Name = "Edit_BalanceStyle";
            this.Edit_BalanceStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_BalanceStyle.Size = new System.Drawing.Size(130, 20);
            this.Edit_BalanceStyle.TabIndex = 44;
            // 
            // Date_PlanBeginDate
            // 
            this.Date_PlanBeginDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BeginDate", true));
            this.Date_PlanBeginDate.EditValue = null;
            this.Date_PlanBeginDate.Location = new System.Drawing.Point(95, 224);
            this.Date_PlanBeginDate.Name = "Date_PlanBeginDate";
            this.Date_PlanBeginDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PlanBeginDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PlanBeginDate.Size = new System.Drawing.Size(130, 20);
            this.Date_PlanBeginDate.TabIndex = 36;
            this.Date_PlanBeginDate.EditValueChanged += new System.EventHandler(this.Date_PlanBeginDate_EditValueChanged);
            // 
            // Date_PlanEndDate
            // 
            this.Date_PlanEndDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "EndDate", true));
            this.Date_PlanEndDate.EditValue = null;
            this.Date_PlanEndDate.Location = new System.Drawing.Point(365, 224);
            this.Date_PlanEndDate.Name = "Date_PlanEndDate";
            this.Date_PlanEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PlanEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PlanEndDate.Size = new System.Drawing.Size(130, 20);
            this.Date_PlanEndDate.TabIndex = 38;
            this.Date_PlanEndDate.EditValueChanged += new System.EventHandler(this.Date_PlanEndDate_EditValueChanged);
            // 
            // Edit_PayStyle
            // 
            this.Edit_PayStyle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PayMode", true));
            this.Edit_PayStyle.DictionaryCode = "C000001000000001033208";
            this.Edit_PayStyle.Location = new System.Drawing.Point(95, 253);
            this.Edit_PayStyle.Name = "Edit_PayStyle";
            this.Edit_PayStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_PayStyle.Size = new System.Drawing.Size(130, 20);
            this.Edit_PayStyle.TabIndex = 42;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(280, 231);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(72, 13);
            this.labelControl21.TabIndex = 103;
            this.labelControl21.Text = "计划竣工日期";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(9, 227);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(72, 13);
            this.labelControl20.TabIndex = 102;
            this.labelControl20.Text = "计划开工日期";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(539, 227);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(60, 13);
            this.labelControl19.TabIndex = 100;
            this.labelControl19.Text = "工期（天）";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(33, 381);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(48, 13);
            this.labelControl36.TabIndex = 96;
            this.labelControl36.Text = "结构类型";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(40, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 97;
            this.labelControl1.Text = "专业类别*";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(304, 257);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 13);
            this.labelControl18.TabIndex = 95;
            this.labelControl18.Text = "结算方式";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(33, 257);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 13);
            this.labelControl17.TabIndex = 94;
            this.labelControl17.Text = "支付方式";
            // 
            // Edit_Days
            // 
            this.Edit_Days.Location = new System.Drawing.Point(605, 224);
            this.Edit_Days.Name = "Edit_Days";
            this.Edit_Days.Properties.ReadOnly = true;
            this.Edit_Days.Size = new System.Drawing.Size(130, 20);
            this.Edit_Days.TabIndex = 40;
            // 
            // Edit_PrjManager
            // 
            this.Edit_PrjManager.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PrjManager", true));
            this.Edit_PrjManager.Location = new System.Drawing.Point(365, 195);
            this.Edit_PrjManager.Name = "Edit_PrjManager";
            this.Edit_PrjManager.Size = new System.Drawing.Size(130, 20);
            this.Edit_PrjManager.TabIndex = 34;
            // 
            // Edit_YiFangName
            // 
            this.Edit_YiFangName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "YiFangName", true));
            this.Edit_YiFangName.Location = new System.Drawing.Point(95, 194);
            this.Edit_YiFangName.Name = "Edit_YiFangName";
            this.Edit_YiFangName.Size = new System.Drawing.Size(130, 20);
            this.Edit_YiFangName.TabIndex = 33;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(544, 197);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(54, 13);
            this.labelControl14.TabIndex = 86;
            this.labelControl14.Text = "签约日期*";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(280, 197);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(72, 13);
            this.labelControl15.TabIndex = 83;
            this.labelControl15.Text = "乙方项目经理";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(25, 197);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(54, 13);
            this.labelControl16.TabIndex = 81;
            this.labelControl16.Text = "乙方名称*";
            // 
            // Edit_JiaFangTel
            // 
            this.Edit_JiaFangTel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "JiaFangTel", true));
            this.Edit_JiaFangTel.Location = new System.Drawing.Point(605, 166);
            this.Edit_JiaFangTel.Name = "Edit_JiaFangTel";
            this.Edit_JiaFangTel.Size = new System.Drawing.Size(130, 20);
            this.Edit_JiaFangTel.TabIndex = 32;
            // 
            // Edit_JiaFangPrjManager
            // 
            this.Edit_JiaFangPrjManager.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "JiaFangPrjManager", true));
            this.Edit_JiaFangPrjManager.Location = new System.Drawing.Point(365, 166);
            this.Edit_JiaFangPrjManager.Name = "Edit_JiaFangPrjManager";
            this.Edit_JiaFangPrjManager.Size = new System.Drawing.Size(130, 20);
            this.Edit_JiaFangPrjManager.TabIndex = 31;
            // 
            // Edit_JiaFangName
            // 
            this.Edit_JiaFangName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "JiaFangName", true));
            this.Edit_JiaFangName.Location = new System.Drawing.Point(95, 165);
            this.Edit_JiaFangName.Name = "Edit_JiaFangName";
            this.Edit_JiaFangName.Size = new System.Drawing.Size(130, 20);
            this.Edit_JiaFangName.TabIndex = 30;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(544, 168);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 13);
            this.labelControl13.TabIndex = 76;
            this.labelControl13.Text = "联系电话";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(280, 167);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(72, 13);
            this.labelControl12.TabIndex = 75;
            this.labelControl12.Text = "甲方项目经理";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(25, 168);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(54, 13);
            this.labelControl11.TabIndex = 73;
            this.labelControl11.Text = "甲方名称*";
            // 
            // Edit_Address
            // 
            this.Edit_Address.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Address", true));
            this.Edit_Address.Location = new System.Drawing.Point(461, 75);
            this.Edit_Address.Name = "Edit_Address";
            this.Edit_Address.Size = new System.Drawing.Size(153, 20);
            this.Edit_Address.TabIndex = 22;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(304, 78);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 13);
            this.labelControl10.TabIndex = 71;
            this.labelControl10.Text = "工程地点";
            // 
            // Edit_OffRate
            // 
            this.Edit_OffRate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "OffRate", true));
            this.Edit_OffRate.Location = new System.Drawing.Point(95, 346);
            this.Edit_OffRate.Name = "Edit_OffRate";
            this.Edit_OffRate.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_OffRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_OffRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_OffRate.Size = new System.Drawing.Size(130, 20);
            this.Edit_OffRate.TabIndex = 58;
            // 
            // Edit_AssistMateRate
            // 
            this.Edit_AssistMateRate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "AssistMatRate", true));
            this.Edit_AssistMateRate.Location = new System.Drawing.Point(365, 346);
            this.Edit_AssistMateRate.Name = "Edit_AssistMateRate";
            this.Edit_AssistMateRate.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_AssistMateRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_AssistMateRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_AssistMateRate.Size = new System.Drawing.Size(130, 20);
            this.Edit_AssistMateRate.TabIndex = 56;
            // 
            // Edit_RepairPeriod
            // 
            this.Edit_RepairPeriod.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "RepairPeriod", true));
            this.Edit_RepairPeriod.Location = new System.Drawing.Point(605, 136);
            this.Edit_RepairPeriod.Name = "Edit_RepairPeriod";
            this.Edit_RepairPeriod.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_RepairPeriod.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_RepairPeriod.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_RepairPeriod.Size = new System.Drawing.Size(130, 20);
            this.Edit_RepairPeriod.TabIndex = 29;
            // 
            // Edit_FloorNum
            // 
            this.Edit_FloorNum.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "FloorNum", true));
            this.Edit_FloorNum.Location = new System.Drawing.Point(365, 136);
            this.Edit_FloorNum.Name = "Edit_FloorNum";
            this.Edit_FloorNum.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_FloorNum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_FloorNum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_FloorNum.Size = new System.Drawing.Size(130, 20);
            this.Edit_FloorNum.TabIndex = 28;
            // 
            // Edit_PreMoney
            // 
            this.Edit_PreMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PreMoney", true, DataSourceUpdateMode.OnPropertyChanged));
            this.Edit_PreMoney.Location = new System.Drawing.Point(365, 106);
            this.Edit_PreMoney.Name = "Edit_PreMoney";
            this.Edit_PreMoney.Size = new System.Drawing.Size(130, 20);
            this.Edit_PreMoney.TabIndex = 25;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(33, 349);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(48, 13);
            this.labelControl35.TabIndex = 68;
            this.labelControl35.Text = "让利比例";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(304, 349);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(48, 13);
            this.labelControl33.TabIndex = 67;
            this.labelControl33.Text = "辅材让利";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(520, 139);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(72, 13);
            this.labelControl22.TabIndex = 70;
            this.labelControl22.Text = "合同保修年限";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(325, 139);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(24, 13);
            this.labelControl32.TabIndex = 66;
            this.labelControl32.Text = "层数";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(314, 109);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 13);
            this.labelControl9.TabIndex = 69;
            this.labelControl9.Text = "预付款";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(498, 109);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(12, 13);
            this.labelControl29.TabIndex = 63;
            this.labelControl29.Text = "元";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(231, 139);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(24, 13);
            this.labelControl31.TabIndex = 64;
            this.labelControl31.Text = "平米";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(738, 139);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(12, 13);
            this.labelControl34.TabIndex = 62;
            this.labelControl34.Text = "年";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(231, 109);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(12, 13);
            this.labelControl8.TabIndex = 65;
            this.labelControl8.Text = "元";
            // 
            // Edit_BuildingArea
            // 
            this.Edit_BuildingArea.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "BuildArea", true));
            this.Edit_BuildingArea.Location = new System.Drawing.Point(95, 136);
            this.Edit_BuildingArea.Name = "Edit_BuildingArea";
            this.Edit_BuildingArea.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_BuildingArea.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_BuildingArea.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_BuildingArea.Size = new System.Drawing.Size(130, 20);
            this.Edit_BuildingArea.TabIndex = 27;
            // 
            // Edit_Money
            // 
            this.Edit_Money.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContractMoney", true));
            this.Edit_Money.Location = new System.Drawing.Point(95, 106);
            this.Edit_Money.Name = "Edit_Money";
            this.Edit_Money.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_Money.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_Money.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_Money.Properties.Mask.BeepOnError = true;
            this.Edit_Money.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Edit_Money.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Edit_Money.Properties.ValidateOnEnterKey = true;
            this.Edit_Money.Size = new System.Drawing.Size(130, 20);
            this.Edit_Money.TabIndex = 24;
            // 
            // Edit_BuildCode
            // 
            this.Edit_BuildCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ActivityCode", true));
            this.Edit_BuildCode.Location = new System.Drawing.Point(95, 44);
            this.Edit_BuildCode.Name = "Edit_BuildCode";
            this.Edit_BuildCode.Size = new System.Drawing.Size(130, 20);
            this.Edit_BuildCode.TabIndex = 15;
            // 
            // Edit_BuildName
            // 
            this.Edit_BuildName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ActivityName", true));
            this.Edit_BuildName.Location = new System.Drawing.Point(365, 44);
            this.Edit_BuildName.Name = "Edit_BuildName";
            this.Edit_BuildName.Size = new System.Drawing.Size(370, 20);
            this.Edit_BuildName.TabIndex = 18;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(33, 139);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(48, 13);
            this.labelControl30.TabIndex = 61;
            this.labelControl30.Text = "建筑面积";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(33, 109);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(54, 13);
            this.labelControl7.TabIndex = 60;
            this.labelControl7.Text = "合同价款*";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(33, 47);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 13);
            this.labelControl6.TabIndex = 59;
            this.labelControl6.Text = "工程编号";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(295, 51);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(54, 13);
            this.labelControl5.TabIndex = 58;
            this.labelControl5.Text = "工程名称*";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(32, 78);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(54, 13);
            this.labelControl4.TabIndex = 57;
            this.labelControl4.Text = "合同类型*";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(295, 18);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 13);
            this.labelControl3.TabIndex = 56;
            this.labelControl3.Text = "合同名称*";
            // 
            // Edit_ConName
            // 
            this.Edit_ConName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ContractName", true));
            this.Edit_ConName.EditValue = "";
            this.Edit_ConName.Location = new System.Drawing.Point(365, 14);
            this.Edit_ConName.Name = "Edit_ConName";
            this.Edit_ConName.Size = new System.Drawing.Size(370, 20);
            this.Edit_ConName.TabIndex = 13;
            // 
            // Edit_Code
            // 
            this.Edit_Code.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Code", true));
            this.Edit_Code.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource, "ManualCode", true));
            this.Edit_Code.Location = new System.Drawing.Point(95, 14);
            this.Edit_Code.Name = "Edit_Code";
            this.Edit_Code.Size = new System.Drawing.Size(130, 20);
            this.Edit_Code.TabIndex = 10;
            // 
            // Date_BizDate
            // 
            this.Date_BizDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BizDate", true));
            this.Date_BizDate.EditValue = new System.DateTime(2008, 7, 9, 0, 0, 0, 0);
            this.Date_BizDate.Location = new System.Drawing.Point(605, 194);
            this.Date_BizDate.Name = "Date_BizDate";
            this.Date_BizDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_BizDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_BizDate.Size = new System.Drawing.Size(130, 20);
            this.Date_BizDate.TabIndex = 35;
            // 
            // Edit_JobContent
            // 
            this.Edit_JobContent.BigWinTitle = "工程承包范围";
            this.Edit_JobContent.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "JobContent", true));
            this.Edit_JobContent.Location = new System.Drawing.Point(95, 415);
            this.Edit_JobContent.Name = "Edit_JobContent";
            this.Edit_JobContent.Size = new System.Drawing.Size(640, 48);
            this.Edit_JobContent.TabIndex = 68;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(32, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 55;
            this.labelControl2.Text = "合同编码*";
            // 
            // Edit_Area
            // 
            this.Edit_Area.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Area", true));
            this.Edit_Area.Location = new System.Drawing.Point(365, 75);
            this.Edit_Area.Name = "Edit_Area";
            this.Edit_Area.Size = new System.Drawing.Size(90, 20);
            this.Edit_Area.TabIndex = 21;
            // 
            // lblTmp1
            // 
            this.lblTmp1.Location = new System.Drawing.Point(532, 109);
            this.lblTmp1.Name = "lblTmp1";
            this.lblTmp1.Size = new System.Drawing.Size(60, 13);
            this.lblTmp1.TabIndex = 67;
            this.lblTmp1.Text = "合同签约人";
            // 
            // Edit_Signatory
            // 
            this.Edit_Signatory.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Signatory", true));
            this.Edit_Signatory.Location = new System.Drawing.Point(605, 106);
            this.Edit_Signatory.Name = "Edit_Signatory";
            this.Edit_Signatory.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_Signatory.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_Signatory.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_Signatory.Size = new System.Drawing.Size(130, 20);
            this.Edit_Signatory.TabIndex = 63;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(231, 81);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(12, 13);
            this.labelControl37.TabIndex = 63;
            this.labelControl37.Text = "元";
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(28, 81);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(60, 13);
            this.labelControl38.TabIndex = 69;
            this.labelControl38.Text = "安全费计提";
            // 
            // Edit_SafeFee
            // 
            this.Edit_SafeFee.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SafeFee", true));
            this.Edit_SafeFee.Location = new System.Drawing.Point(101, 78);
            this.Edit_SafeFee.Name = "Edit_SafeFee";
            this.Edit_SafeFee.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Edit_SafeFee.Size = new System.Drawing.Size(130, 20);
            this.Edit_SafeFee.TabIndex = 26;
            this.Edit_SafeFee.EditValueChanged += new System.EventHandler(this.Edit_SafeFee_EditValueChanged);
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(0, 49);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(95, 13);
            this.labelControl39.TabIndex = 68;
            this.labelControl39.Text = "安全费计提比例%";
            // 
            // Edit_SafeRate
            // 
            this.Edit_SafeRate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SafeRate", true));
            this.Edit_SafeRate.Location = new System.Drawing.Point(101, 46);
            this.Edit_SafeRate.Name = "Edit_SafeRate";
            this.Edit_SafeRate.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_SafeRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_SafeRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_SafeRate.Properties.ValidateOnEnterKey = true;
            this.Edit_SafeRate.Size = new System.Drawing.Size(130, 20);
            this.Edit_SafeRate.TabIndex = 58;
            this.Edit_SafeRate.EditValueChanged += new System.EventHandler(this.Edit_SafeRate_EditValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelControl39);
            this.groupBox1.Controls.Add(this.labelControl37);
            this.groupBox1.Controls.Add(this.labelControl38);
            this.groupBox1.Controls.Add(this.Edit_SafeFee);
            this.groupBox1.Controls.Add(this.Edit_SafeRate);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.Edit_MajorClass);
            this.groupBox1.Location = new System.Drawing.Point(503, 304);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(247, 105);
            this.groupBox1.TabIndex = 124;
            this.groupBox1.TabStop = false;
            // 
            // YZContractCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ckBoxBackupCon);
            this.Controls.Add(this.Edit_Quality);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.Edit_Memo);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.Edit_PayRate3);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.Edit_PayRate2);
            this.Controls.Add(this.Edit_PayRate1);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.Edit_ConstructStyle);
            this.Controls.Add(this.Edit_BalanceStyle);
            this.Controls.Add(this.Date_PlanBeginDate);
            this.Controls.Add(this.Date_PlanEndDate);
            this.Controls.Add(this.Edit_PayStyle);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl36);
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
            this.Controls.Add(this.Edit_Area);
            this.Controls.Add(this.Edit_Address);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.Edit_OffRate);
            this.Controls.Add(this.Edit_Signatory);
            this.Controls.Add(this.Edit_AssistMateRate);
            this.Controls.Add(this.Edit_RepairPeriod);
            this.Controls.Add(this.Edit_FloorNum);
            this.Controls.Add(this.Edit_PreMoney);
            this.Controls.Add(this.labelControl35);
            this.Controls.Add(this.lblTmp1);
            this.Controls.Add(this.labelControl33);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.labelControl32);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.labelControl31);
            this.Controls.Add(this.labelControl34);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.Edit_BuildingArea);
            this.Controls.Add(this.Edit_Money);
            this.Controls.Add(this.Edit_BuildCode);
            this.Controls.Add(this.Edit_BuildName);
            this.Controls.Add(this.Edit_ContractType);
            this.Controls.Add(this.labelControl30);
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
            this.Name = "YZContractCtl";
            this.Size = new System.Drawing.Size(760, 529);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Quality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PayRate3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PayRate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PayRate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ConstructStyle.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.Edit_OffRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_AssistMateRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_RepairPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_FloorNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PreMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BuildingArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Money.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BuildCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BuildName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ConName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JobContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Signatory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SafeFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SafeRate.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region 变量初始化
        /// <summary>
        /// Stays null unless designer components are added; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Event hooks are added after InitializeComponent because the editors must exist before
        /// handlers can be attached.
        /// </summary>
        public YZContractCtl()
        {
            // Must run first, because Format and the handler hookups below need the editors to
            // exist.
            InitializeComponent();
            CheckStateBinding.Format(this.ckBoxBackupCon);
            // The money fields share one display handler, which shows amounts in the wan form. The
            // bound value itself is not changed.
            this.Edit_Money.CustomDisplayText += new CustomDisplayTextEventHandler(Edit_CustomDisplayText);
            this.Edit_PreMoney.CustomDisplayText += new CustomDisplayTextEventHandler(Edit_CustomDisplayText);
            this.Edit_SafeFee.CustomDisplayText += new CustomDisplayTextEventHandler(Edit_CustomDisplayText);

            // The ProjectAssign app setting selects deployment-specific behaviour. The signatory
            // field is shown only for SELRARO, and the specialty category drives the safety rate
            // only there as well.
            string projectAssign = System.Configuration.ConfigurationManager.AppSettings["ProjectAssign"];
            // A missing setting reads as null and also hides the signatory editor.
            if (projectAssign != "SELRARO")
            {
                this.lblTmp1.Visible = false;
                this.Edit_Signatory.Visible = false;
            }
        }
        #endregion

        #region 事件处理区
        /// <summary>
        /// Changes only the shown text, so EditValue and the bound property keep the full amount.
        /// </summary>
        private void Edit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // A null value keeps the default display text.
            if (e.Value != null)
            {
                string wan = Jalvovia.BaseForm.HZSimpleCode.ConvertDecimalToStringWan(e.Value);
                // Keeps the editor's own formatting when the conversion yields nothing.
                if (!string.IsNullOrEmpty(wan)) e.DisplayText = wan;
            }
        }

        /// <summary>
        /// The extra day makes the count inclusive: begin on the 1st and end on the 10th gives 10.
        /// Ending the day before the beginning gives 0.
        /// </summary>
        private void Date_PlanBeginDate_EditValueChanged(object sender, EventArgs e)
        {
            // Either date being blank clears the duration instead of subtracting from a default
            // date.
            if (string.IsNullOrEmpty(this.Date_PlanEndDate.Text) || string.IsNullOrEmpty(this.Date_PlanBeginDate.Text))
                this.Edit_Days.Text = null;
            else
                this.Edit_Days.Text = (this.Date_PlanEndDate.DateTime.AddDays(1) - this.Date_PlanBeginDate.DateTime).Days.ToString();
        }

        private void Date_PlanEndDate_EditValueChanged(object sender, EventArgs e)
        {
            // Same formula as the begin handler. Both dates are hooked so that changing either one
            // refreshes the count.
            if (string.IsNullOrEmpty(this.Date_PlanEndDate.Text) || string.IsNullOrEmpty(this.Date_PlanBeginDate.Text))
                this.Edit_Days.Text = null;
            else
                this.Edit_Days.Text = (this.Date_PlanEndDate.DateTime.AddDays(1) - this.Date_PlanBeginDate.DateTime).Days.ToString();
        }

        private void Edit_Quality_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens a multi-select dictionary picker that fills the read-only quality field.
            // Typing in the field is blocked, so this picker is the only way to set it from the
            // panel.
            Jalvovia.FoundationForm.BaseForm.DictCodeSelect.GetMultiCheckCode("C000001000000001037503", sender as BaseControl);
        }

        /// <summary>
        /// The setting is read again on every change rather than cached from the constructor.
        /// </summary>
        private void Edit_MajorClass_EditValueChanged(object sender, EventArgs e)
        {
            string projectAssign = System.Configuration.ConfigurationManager.AppSettings["ProjectAssign"];
            // Under SELRARO the fee becomes ContractMoney times the rate over 100. For example,
            // 200,000 at rate 2 gives 4,000, and a null ContractMoney yields a null fee. MajorName
            // is written last, after the rate and fee.
            if (projectAssign == "SELRARO")
            {
                // Reached only in the SELRARO deployment. An empty category leaves the rate and
                // fee untouched.
                string majorClass = (string)this.Edit_MajorClass.EditValue;
                if (string.IsNullOrEmpty(majorClass)) return;
                // Maps the specialty category text to a safety-fee rate in percent. Names not
                // listed get 0. The names must match the dictionary text exactly.
                if (majorClass == "房屋建筑工程" || majorClass == "矿山工程")
                {
                    ((YZContractInfoBiz)this.BizObject).SafeRate = 2;
                }
                else if (majorClass == "电力工程" || majorClass == "水利水电工程" || majorClass == "铁路工程")
                {
                    ((YZContractInfoBiz)this.BizObject).SafeRate = 1.5M;
                }
                else if (majorClass == "市政公用工程" || majorClass == "冶炼工程" || majorClass == "机电安装工程"
                    || majorClass == "石油化工工程" || majorClass == "港口与航道工程" || majorClass == "公路工程"
                    || majorClass == "通信工程")
                {
                    ((YZContractInfoBiz)this.BizObject).SafeRate = 1;
                }
                else
                {
                    ((YZContractInfoBiz)this.BizObject).SafeRate = 0;
                }
                ((YZContractInfoBiz)this.BizObject).SafeFee = ((YZContractInfoBiz)this.BizObject).ContractMoney * ((YZContractInfoBiz)this.BizObject).SafeRate / 100;

                ((YZContractInfoBiz)this.BizObject).MajorName = majorClass;
            }
        }

        private void Edit_SafeRate_EditValueChanged(object sender, EventArgs e)
        {
            // The edit value is cast to string, so a non-string value (for example a decimal
            // pushed from the binding) fails here rather than returning.
            if (string.IsNullOrEmpty((string)this.Edit_SafeRate.EditValue)) return;
            // Parses the string with Convert.ToDecimal, so text that is not a number throws a
            // FormatException.
            decimal safeRate = Convert.ToDecimal(this.Edit_SafeRate.EditValue);
            // The fee is read before anything is written, so the comparison below uses the stored
            // value.
            decimal? safeMoney = ((YZContractInfoBiz)this.BizObject).SafeFee;
            // For example, 200,000 at rate 1.5 gives 3,000. A null ContractMoney makes the result
            // null.
            decimal? safeFee = ((YZContractInfoBiz)this.BizObject).ContractMoney * safeRate / 100;
            // Mirror of the SafeFee handler. The fee is rewritten only when a fee is already set
            // and differs from money times rate over 100, so an unset fee stays unset.
            if (safeMoney != null && safeMoney != safeFee)
            {
                ((YZContractInfoBiz)this.BizObject).SafeFee = safeFee;
                ((YZContractInfoBiz)this.BizObject).SafeRate = safeRate;
            }
        }

        private void Edit_SafeFee_EditValueChanged(object sender, EventArgs e)
        {
            // Only an empty or null value skips the recompute. The amount is read from the value,
            // as the text shows it in 万 while the editor is not focused.
            if (string.IsNullOrEmpty(Convert.ToString(this.Edit_SafeFee.EditValue))) return;
            // The stored rate is read first; when it is null, the fee is taken as entered and no
            // rate is written.
            decimal? safeRate = ((YZContractInfoBiz)this.BizObject).SafeRate;
            decimal safeMoney = Convert.ToDecimal(this.Edit_SafeFee.EditValue);
            // Multiplying by 100 before dividing by ContractMoney makes the result a percentage
            // rather than a fraction.
            decimal txertMoney = safeMoney * 100;

            // The rate is worked back from the fee as a percentage of the contract money. For
            // example, a fee of 3,000 on 200,000 gives 1.5. A null or zero contract money gives a
            // null rate.
            decimal? safeFee = ((YZContractInfoBiz)this.BizObject).ContractMoney == 0 ? (decimal?)null : txertMoney / ((YZContractInfoBiz)this.BizObject).ContractMoney;
            // Writes back only when a rate already exists and differs from the derived one.
            // Writing SafeRate and SafeFee can fire the other handler, and this comparison is what
            // stops the two from feeding each other.
            if (safeRate != null && safeRate != safeFee)
            {
                ((YZContractInfoBiz)this.BizObject).SafeRate = safeFee;
                ((YZContractInfoBiz)this.BizObject).SafeFee = safeMoney;
                // If setting Text raises EditValueChanged again, that pass finds the stored rate
                // equal to the derived one and writes nothing.
                this.Edit_SafeFee.Text = safeMoney.ToString();
            }
        }
        #endregion
    }
}
