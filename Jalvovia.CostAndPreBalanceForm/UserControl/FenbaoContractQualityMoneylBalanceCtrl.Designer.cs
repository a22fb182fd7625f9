namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    partial class FenbaoContractQualityMoneylBalanceCtrl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Date_ContractBalanceDate = new DevExpress.XtraEditors.DateEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Date_BizDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ContractBalanceMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Date_ReportDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ReportUser = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Edit_QualityPeriod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_OtherMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_RepairValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JiaFangShouldPayValue = new DevExpress.XtraEditors.TextEdit();
            this.Edit_QualityValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ContractCode = new DevExpress.XtraEditors.ButtonEdit();
            this.Edit_UnitName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PrjName = new DevExpress.XtraEditors.ButtonEdit();
            this.Memo_Memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.Memo_Cause = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ContractBalanceDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ContractBalanceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractBalanceMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReportUser.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QualityPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_OtherMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_RepairValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiaFangShouldPayValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QualityValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_UnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Cause.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Date_ContractBalanceDate
            // 
            this.Date_ContractBalanceDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FinalBalanceDate", true));
            this.Date_ContractBalanceDate.EditValue = null;
            this.Date_ContractBalanceDate.Enabled = false;
            this.Date_ContractBalanceDate.Location = new System.Drawing.Point(385, 54);
            this.Date_ContractBalanceDate.Name = "Date_ContractBalanceDate";
            this.Date_ContractBalanceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_ContractBalanceDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_ContractBalanceDate.Size = new System.Drawing.Size(145, 21);
            this.Date_ContractBalanceDate.TabIndex = 57;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Jalvovia.CostAndPreBalanceBiz.FenbaoContractQualityBalanceInstanceBiz);
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            this.bindingSource1.CurrentItemChanged += new System.EventHandler(this.bindingSource1_CurrentItemChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(295, 57);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(84, 14);
            this.labelControl9.TabIndex = 56;
            this.labelControl9.Text = "合同款结算日期";
            // 
            // Date_BizDate
            // 
            this.Date_BizDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BizDate", true));
            this.Date_BizDate.EditValue = null;
            this.Date_BizDate.Location = new System.Drawing.Point(628, 54);
            this.Date_BizDate.Name = "Date_BizDate";
            this.Date_BizDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_BizDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_BizDate.Size = new System.Drawing.Size(145, 21);
            this.Date_BizDate.TabIndex = 55;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(538, 57);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(84, 14);
            this.labelControl8.TabIndex = 54;
            this.labelControl8.Text = "质保金结算日期";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(10, 57);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 52;
            this.labelControl7.Text = "合同结算额";
            // 
            // Edit_ContractBalanceMoney
            // 
            this.Edit_ContractBalanceMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "FinalBalanceMoney", true));
            this.Edit_ContractBalanceMoney.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FinalBalanceMoney", true));
            this.Edit_ContractBalanceMoney.Location = new System.Drawing.Point(97, 54);
            this.Edit_ContractBalanceMoney.Name = "Edit_ContractBalanceMoney";
            this.Edit_ContractBalanceMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_ContractBalanceMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_ContractBalanceMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_ContractBalanceMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_ContractBalanceMoney.Properties.ReadOnly = true;
            this.Edit_ContractBalanceMoney.Size = new System.Drawing.Size(174, 21);
            this.Edit_ContractBalanceMoney.TabIndex = 53;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(360, 530);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 44;
            this.labelControl6.Text = "编制人";
            // 
            // Date_ReportDate
            // 
            this.Date_ReportDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ReportDate", true));
            this.Date_ReportDate.EditValue = null;
            this.Date_ReportDate.Location = new System.Drawing.Point(606, 523);
            this.Date_ReportDate.Name = "Date_ReportDate";
            this.Date_ReportDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_ReportDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_ReportDate.Size = new System.Drawing.Size(125, 21);
            this.Date_ReportDate.TabIndex = 43;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(551, 526);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(48, 14);
            this.labelControl25.TabIndex = 42;
            this.labelControl25.Text = "编制日期";
            // 
            // Edit_ReportUser
            // 
            this.Edit_ReportUser.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ReportPerson", true));
            this.Edit_ReportUser.Location = new System.Drawing.Point(402, 527);
            this.Edit_ReportUser.Name = "Edit_ReportUser";
            this.Edit_ReportUser.Size = new System.Drawing.Size(112, 21);
            this.Edit_ReportUser.TabIndex = 41;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Edit_QualityPeriod);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.Edit_OtherMoney);
            this.groupBox1.Controls.Add(this.labelControl23);
            this.groupBox1.Controls.Add(this.Edit_RepairValue);
            this.groupBox1.Controls.Add(this.labelControl22);
            this.groupBox1.Controls.Add(this.labelControl17);
            this.groupBox1.Controls.Add(this.Edit_JiaFangShouldPayValue);
            this.groupBox1.Controls.Add(this.Edit_QualityValue);
            this.groupBox1.Controls.Add(this.labelControl14);
            this.groupBox1.Location = new System.Drawing.Point(10, 93);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(779, 170);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "双方确认";
            // 
            // Edit_QualityPeriod
            // 
            this.Edit_QualityPeriod.AllowDrop = true;
            this.Edit_QualityPeriod.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "QualityPeriod", true));
            this.Edit_QualityPeriod.Location = new System.Drawing.Point(346, 28);
            this.Edit_QualityPeriod.Name = "Edit_QualityPeriod";
            this.Edit_QualityPeriod.Properties.ReadOnly = true;
            this.Edit_QualityPeriod.Size = new System.Drawing.Size(174, 21);
            this.Edit_QualityPeriod.TabIndex = 53;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(290, 27);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 52;
            this.labelControl4.Text = "质保期";
            // 
            // Edit_OtherMoney
            // 
            this.Edit_OtherMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "OtherMoney", true));
            this.Edit_OtherMoney.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OtherMoney", true));
            this.Edit_OtherMoney.Location = new System.Drawing.Point(346, 64);
            this.Edit_OtherMoney.Name = "Edit_OtherMoney";
            this.Edit_OtherMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_OtherMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_OtherMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_OtherMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_OtherMoney.Size = new System.Drawing.Size(172, 21);
            this.Edit_OtherMoney.TabIndex = 51;
            this.Edit_OtherMoney.EditValueChanged += new System.EventHandler(this.Edit_OtherMoney_EditValueChanged);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(289, 67);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(48, 14);
            this.labelControl23.TabIndex = 50;
            this.labelControl23.Text = "其它扣款";
            this.labelControl23.Click += new System.EventHandler(this.labelControl23_Click);
            // 
            // Edit_RepairValue
            // 
            this.Edit_RepairValue.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "RepairMoney", true));
            this.Edit_RepairValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "RepairMoney", true));
            this.Edit_RepairValue.Location = new System.Drawing.Point(91, 64);
            this.Edit_RepairValue.Name = "Edit_RepairValue";
            this.Edit_RepairValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_RepairValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_RepairValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_RepairValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_RepairValue.Size = new System.Drawing.Size(174, 21);
            this.Edit_RepairValue.TabIndex = 49;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(18, 61);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(60, 28);
            this.labelControl22.TabIndex = 48;
            this.labelControl22.Text = "扣保修期间\r\n发生费用";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(13, 117);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(65, 14);
            this.labelControl17.TabIndex = 46;
            this.labelControl17.Text = "应退质保金";
            // 
            // Edit_JiaFangShouldPayValue
            // 
            this.Edit_JiaFangShouldPayValue.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PayQualityMoney", true));
            this.Edit_JiaFangShouldPayValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PayQualityMoney", true));
            this.Edit_JiaFangShouldPayValue.Location = new System.Drawing.Point(91, 114);
            this.Edit_JiaFangShouldPayValue.Name = "Edit_JiaFangShouldPayValue";
            this.Edit_JiaFangShouldPayValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_JiaFangShouldPayValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_JiaFangShouldPayValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiaFangShouldPayValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiaFangShouldPayValue.Properties.ReadOnly = true;
            this.Edit_JiaFangShouldPayValue.Size = new System.Drawing.Size(174, 21);
            this.Edit_JiaFangShouldPayValue.TabIndex = 47;
            this.Edit_JiaFangShouldPayValue.ToolTip = "等于 质保金 -保修费用-其它扣款";
            // 
            // Edit_QualityValue
            // 
            this.Edit_QualityValue.AllowDrop = true;
            this.Edit_QualityValue.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "QualityMoney", true));
            this.Edit_QualityValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "QualityMoney", true));
            this.Edit_QualityValue.Location = new System.Drawing.Point(91, 28);
            this.Edit_QualityValue.Name = "Edit_QualityValue";
            this.Edit_QualityValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_QualityValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_QualityValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_QualityValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_QualityValue.Properties.ReadOnly = true;
            this.Edit_QualityValue.Size = new System.Drawing.Size(174, 21);
            this.Edit_QualityValue.TabIndex = 30;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(42, 31);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 14);
            this.labelControl14.TabIndex = 29;
            this.labelControl14.Text = "质保金";
            // 
            // Edit_ContractCode
            // 
            this.Edit_ContractCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ContractCode", true));
            this.Edit_ContractCode.Location = new System.Drawing.Point(356, 27);
            this.Edit_ContractCode.Name = "Edit_ContractCode";
            this.Edit_ContractCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "选择合同"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "查看合同内容")});
            this.Edit_ContractCode.Size = new System.Drawing.Size(174, 21);
            this.Edit_ContractCode.TabIndex = 27;
            this.Edit_ContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_ContractCode_ButtonClick);
            // 
            // Edit_UnitName
            // 
            this.Edit_UnitName.AllowDrop = true;
            this.Edit_UnitName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "UnitName", true));
            this.Edit_UnitName.Location = new System.Drawing.Point(599, 27);
            this.Edit_UnitName.Name = "Edit_UnitName";
            this.Edit_UnitName.Size = new System.Drawing.Size(174, 21);
            this.Edit_UnitName.TabIndex = 26;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(292, 30);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(55, 14);
            this.labelControl5.TabIndex = 24;
            this.labelControl5.Text = "合同编码*";
            // 
            // Edit_PrjName
            // 
            this.Edit_PrjName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PrjName", true));
            this.Edit_PrjName.Enabled = false;
            this.Edit_PrjName.Location = new System.Drawing.Point(97, 27);
            this.Edit_PrjName.Name = "Edit_PrjName";
            this.Edit_PrjName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_PrjName.Size = new System.Drawing.Size(174, 21);
            this.Edit_PrjName.TabIndex = 21;
            // 
            // Memo_Memo
            // 
            this.Memo_Memo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Memo", true));
            this.Memo_Memo.Location = new System.Drawing.Point(94, 430);
            this.Memo_Memo.Name = "Memo_Memo";
            this.Memo_Memo.Properties.MaxLength = 500;
            this.Memo_Memo.Size = new System.Drawing.Size(695, 87);
            this.Memo_Memo.TabIndex = 20;
            this.Memo_Memo.DoubleClick += new System.EventHandler(this.Memo_Memo_DoubleClick);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(64, 447);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 19;
            this.labelControl11.Text = "备注";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl10.Location = new System.Drawing.Point(40, 283);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "结算说明";
            // 
            // Memo_Cause
            // 
            this.Memo_Cause.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ScheduleDescription", true));
            this.Memo_Cause.Location = new System.Drawing.Point(94, 281);
            this.Memo_Cause.Name = "Memo_Cause";
            this.Memo_Cause.Properties.MaxLength = 500;
            this.Memo_Cause.Size = new System.Drawing.Size(695, 143);
            this.Memo_Cause.TabIndex = 17;
            this.Memo_Cause.DoubleClick += new System.EventHandler(this.Memo_Cause_DoubleClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(545, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "分包单位";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(33, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "项目名称*";
            // 
            // FenbaoContractQualityMoneylBalanceCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.Date_ContractBalanceDate);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.Date_BizDate);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.Edit_ContractBalanceMoney);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.Date_ReportDate);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.Edit_ReportUser);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Edit_ContractCode);
            this.Controls.Add(this.Edit_UnitName);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.Edit_PrjName);
            this.Controls.Add(this.Memo_Memo);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.Memo_Cause);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "FenbaoContractQualityMoneylBalanceCtrl";
            this.Size = new System.Drawing.Size(828, 563);
            ((System.ComponentModel.ISupportInitialize)(this.Date_ContractBalanceDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ContractBalanceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractBalanceMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReportUser.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QualityPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_OtherMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_RepairValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiaFangShouldPayValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QualityValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_UnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Cause.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit Memo_Cause;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit Memo_Memo;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.ButtonEdit Edit_PrjName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit Edit_UnitName;
        private DevExpress.XtraEditors.ButtonEdit Edit_ContractCode;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit Edit_QualityValue;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit Date_ReportDate;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit Edit_ReportUser;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit Edit_JiaFangShouldPayValue;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit Edit_ContractBalanceMoney;
        private DevExpress.XtraEditors.DateEdit Date_BizDate;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit Date_ContractBalanceDate;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit Edit_OtherMoney;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit Edit_RepairValue;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit Edit_QualityPeriod;
        private DevExpress.XtraEditors.LabelControl labelControl4;
    }
}
