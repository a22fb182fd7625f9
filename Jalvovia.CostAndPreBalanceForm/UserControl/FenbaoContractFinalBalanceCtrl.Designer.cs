namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    partial class FenbaoContractFinalBalanceCtrl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Memo_Cause = new DevExpress.XtraEditors.MemoEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.Memo_Memo = new DevExpress.XtraEditors.MemoEdit();
            this.Edit_PrjName = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_UnitName = new DevExpress.XtraEditors.TextEdit();
            this.Edit_ContractCode = new DevExpress.XtraEditors.ButtonEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JiaFangShouldPayValue = new DevExpress.XtraEditors.TextEdit();
            this.Edit_JiafangCompensationValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JiafangChangeValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JiafangProjectValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Edit_OtherMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_MatMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_SubMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Date_ReportDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ReportUser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.Edit_QualityMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Date_BizDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_QualityPeriod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Cause.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_UnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiaFangShouldPayValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangCompensationValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangChangeValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangProjectValue.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_OtherMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MatMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SubMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReportUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QualityMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QualityPeriod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(33, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "项目名称*";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(545, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "分包单位";
            // 
            // Memo_Cause
            // 
            this.Memo_Cause.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ScheduleDescription", true));
            this.Memo_Cause.Location = new System.Drawing.Point(94, 280);
            this.Memo_Cause.Name = "Memo_Cause";
            this.Memo_Cause.Properties.MaxLength = 500;
            this.Memo_Cause.Size = new System.Drawing.Size(695, 144);
            this.Memo_Cause.TabIndex = 17;
            this.Memo_Cause.DoubleClick += new System.EventHandler(this.Memo_Cause_DoubleClick);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Jalvovia.CostAndPreBalanceBiz.FenbaoContractFinalBalanceInstanceBiz);
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            this.bindingSource1.CurrentItemChanged += new System.EventHandler(this.bindingSource1_CurrentItemChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl10.Location = new System.Drawing.Point(40, 283);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "结算说明";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(64, 447);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 19;
            this.labelControl11.Text = "备注";
            // 
            // Memo_Memo
            // 
            this.Memo_Memo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Memo", true));
            this.Memo_Memo.Location = new System.Drawing.Point(94, 444);
            this.Memo_Memo.Name = "Memo_Memo";
            this.Memo_Memo.Properties.MaxLength = 500;
            this.Memo_Memo.Size = new System.Drawing.Size(695, 73);
            this.Memo_Memo.TabIndex = 20;
            this.Memo_Memo.DoubleClick += new System.EventHandler(this.Memo_Memo_DoubleClick);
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
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(292, 30);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(55, 14);
            this.labelControl5.TabIndex = 24;
            this.labelControl5.Text = "合同编码*";
            // 
            // Edit_UnitName
            // 
            this.Edit_UnitName.AllowDrop = true;
            this.Edit_UnitName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "UnitName", true));
            this.Edit_UnitName.Location = new System.Drawing.Point(599, 27);
            this.Edit_UnitName.Name = "Edit_UnitName";
            this.Edit_UnitName.Properties.ReadOnly = true;
            this.Edit_UnitName.Size = new System.Drawing.Size(174, 21);
            this.Edit_UnitName.TabIndex = 26;
            // 
            // Edit_ContractCode
            // 
            this.Edit_ContractCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ContractCode", true));
            this.Edit_ContractCode.Location = new System.Drawing.Point(356, 27);
            this.Edit_ContractCode.Name = "Edit_ContractCode";
			this.Edit_ContractCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "选择合同"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "查看合同内容")});
            this.Edit_ContractCode.Properties.ReadOnly = true;
            this.Edit_ContractCode.Size = new System.Drawing.Size(174, 21);
            this.Edit_ContractCode.TabIndex = 27;
            this.Edit_ContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_ContractCode_ButtonClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelControl17);
            this.groupBox1.Controls.Add(this.Edit_JiaFangShouldPayValue);
            this.groupBox1.Controls.Add(this.Edit_JiafangCompensationValue);
            this.groupBox1.Controls.Add(this.labelControl16);
            this.groupBox1.Controls.Add(this.Edit_JiafangChangeValue);
            this.groupBox1.Controls.Add(this.labelControl15);
            this.groupBox1.Controls.Add(this.Edit_JiafangProjectValue);
            this.groupBox1.Controls.Add(this.labelControl14);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(0, 85);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(786, 146);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "累计预结";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(37, 116);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 46;
            this.labelControl17.Text = "完成产值";
            // 
            // Edit_JiaFangShouldPayValue
            // 
            this.Edit_JiaFangShouldPayValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TotalJiaFangShouldPayValue", true));
            this.Edit_JiaFangShouldPayValue.Location = new System.Drawing.Point(91, 113);
            this.Edit_JiaFangShouldPayValue.Name = "Edit_JiaFangShouldPayValue";
            this.Edit_JiaFangShouldPayValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_JiaFangShouldPayValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_JiaFangShouldPayValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiaFangShouldPayValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiaFangShouldPayValue.Size = new System.Drawing.Size(174, 21);
            this.Edit_JiaFangShouldPayValue.TabIndex = 47;
            this.Edit_JiaFangShouldPayValue.ToolTip = "等于 合同内产值+变更产值+索赔产值-扣款项目";
            // 
            // Edit_JiafangCompensationValue
            // 
            this.Edit_JiafangCompensationValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TotalJiafangCompensationValue", true));
            this.Edit_JiafangCompensationValue.Location = new System.Drawing.Point(91, 75);
            this.Edit_JiafangCompensationValue.Name = "Edit_JiafangCompensationValue";
            this.Edit_JiafangCompensationValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_JiafangCompensationValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_JiafangCompensationValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangCompensationValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangCompensationValue.Size = new System.Drawing.Size(174, 21);
            this.Edit_JiafangCompensationValue.TabIndex = 35;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(37, 78);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 34;
            this.labelControl16.Text = "索赔产值";
            // 
            // Edit_JiafangChangeValue
            // 
            this.Edit_JiafangChangeValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TotalJiafangChangeValue", true));
            this.Edit_JiafangChangeValue.Location = new System.Drawing.Point(91, 48);
            this.Edit_JiafangChangeValue.Name = "Edit_JiafangChangeValue";
            this.Edit_JiafangChangeValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_JiafangChangeValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_JiafangChangeValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangChangeValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangChangeValue.Size = new System.Drawing.Size(174, 21);
            this.Edit_JiafangChangeValue.TabIndex = 33;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(37, 51);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 32;
            this.labelControl15.Text = "变更产值";
            // 
            // Edit_JiafangProjectValue
            // 
            this.Edit_JiafangProjectValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TotalJiafangProjectValue", true));
            this.Edit_JiafangProjectValue.Location = new System.Drawing.Point(91, 21);
            this.Edit_JiafangProjectValue.Name = "Edit_JiafangProjectValue";
            this.Edit_JiafangProjectValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_JiafangProjectValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_JiafangProjectValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangProjectValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangProjectValue.Size = new System.Drawing.Size(174, 21);
            this.Edit_JiafangProjectValue.TabIndex = 30;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(25, 24);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 14);
            this.labelControl14.TabIndex = 29;
            this.labelControl14.Text = "合同内产值";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Edit_OtherMoney);
            this.groupBox2.Controls.Add(this.labelControl23);
            this.groupBox2.Controls.Add(this.Edit_MatMoney);
            this.groupBox2.Controls.Add(this.labelControl22);
            this.groupBox2.Controls.Add(this.Edit_SubMoney);
            this.groupBox2.Controls.Add(this.labelControl18);
            this.groupBox2.Location = new System.Drawing.Point(283, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(493, 82);
            this.groupBox2.TabIndex = 37;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "减扣款项目";
            // 
            // Edit_OtherMoney
            // 
            this.Edit_OtherMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "OtherMoney", true));
            this.Edit_OtherMoney.Location = new System.Drawing.Point(347, 20);
            this.Edit_OtherMoney.Name = "Edit_OtherMoney";
            this.Edit_OtherMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_OtherMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_OtherMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_OtherMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_OtherMoney.Size = new System.Drawing.Size(140, 21);
            this.Edit_OtherMoney.TabIndex = 41;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(240, 23);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(101, 14);
            this.labelControl23.TabIndex = 40;
            this.labelControl23.Text = "其它扣款（奖/罚）";
            // 
            // Edit_MatMoney
            // 
            this.Edit_MatMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "MatMoney", true));
            this.Edit_MatMoney.Location = new System.Drawing.Point(99, 20);
            this.Edit_MatMoney.Name = "Edit_MatMoney";
            this.Edit_MatMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_MatMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_MatMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_MatMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_MatMoney.Size = new System.Drawing.Size(126, 21);
            this.Edit_MatMoney.TabIndex = 39;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(21, 23);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(72, 14);
            this.labelControl22.TabIndex = 38;
            this.labelControl22.Text = "扣超领材料款";
            // 
            // Edit_SubMoney
            // 
            this.Edit_SubMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "SubMoney", true));
            this.Edit_SubMoney.Location = new System.Drawing.Point(99, 51);
            this.Edit_SubMoney.Name = "Edit_SubMoney";
            this.Edit_SubMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_SubMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_SubMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_SubMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_SubMoney.Size = new System.Drawing.Size(126, 21);
            this.Edit_SubMoney.TabIndex = 37;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(45, 54);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 36;
            this.labelControl18.Text = "扣款合计";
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
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(7, 240);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(78, 14);
            this.labelControl4.TabIndex = 48;
            this.labelControl4.Text = "竣工结算产值";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "FinalBalanceMoney", true));
            this.textEdit1.Location = new System.Drawing.Point(91, 237);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit1.Size = new System.Drawing.Size(174, 21);
            this.textEdit1.TabIndex = 49;
            // 
            // Edit_QualityMoney
            // 
            this.Edit_QualityMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "QualityMoney", true));
            this.Edit_QualityMoney.Location = new System.Drawing.Point(382, 237);
            this.Edit_QualityMoney.Name = "Edit_QualityMoney";
            this.Edit_QualityMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_QualityMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_QualityMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_QualityMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_QualityMoney.Size = new System.Drawing.Size(126, 21);
            this.Edit_QualityMoney.TabIndex = 51;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(304, 240);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 50;
            this.labelControl3.Text = "其中：质保金";
            // 
            // Date_BizDate
            // 
            this.Date_BizDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BizDate", true));
            this.Date_BizDate.EditValue = null;
            this.Date_BizDate.Location = new System.Drawing.Point(599, 54);
            this.Date_BizDate.Name = "Date_BizDate";
			this.Date_BizDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.Date_BizDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_BizDate.Size = new System.Drawing.Size(174, 21);
            this.Date_BizDate.TabIndex = 57;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(545, 61);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 56;
            this.labelControl8.Text = "结算日期";
            // 
            // Edit_QualityPeriod
            // 
            this.Edit_QualityPeriod.AllowDrop = true;
            this.Edit_QualityPeriod.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "QualityPeriod", true));
            this.Edit_QualityPeriod.Location = new System.Drawing.Point(602, 237);
            this.Edit_QualityPeriod.Name = "Edit_QualityPeriod";
            this.Edit_QualityPeriod.Size = new System.Drawing.Size(174, 21);
            this.Edit_QualityPeriod.TabIndex = 58;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(557, 240);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 59;
            this.labelControl7.Text = "质保期";
            // 
            // FenbaoContractFinalBalanceCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.Edit_QualityPeriod);
            this.Controls.Add(this.Date_BizDate);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.Edit_QualityMoney);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textEdit1);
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
            this.Name = "FenbaoContractFinalBalanceCtrl";
            this.Size = new System.Drawing.Size(828, 563);
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Cause.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_UnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiaFangShouldPayValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangCompensationValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangChangeValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangProjectValue.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_OtherMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MatMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SubMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReportUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QualityMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QualityPeriod.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private DevExpress.XtraEditors.TextEdit Edit_JiafangCompensationValue;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit Edit_JiafangChangeValue;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit Edit_JiafangProjectValue;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.TextEdit Edit_MatMoney;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit Edit_SubMoney;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit Edit_OtherMoney;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit Date_ReportDate;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit Edit_ReportUser;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit Edit_JiaFangShouldPayValue;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit Edit_QualityMoney;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit Date_BizDate;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit Edit_QualityPeriod;
        private DevExpress.XtraEditors.LabelControl labelControl7;
    }
}
