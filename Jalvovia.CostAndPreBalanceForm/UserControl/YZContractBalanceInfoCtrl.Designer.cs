namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    partial class YZContractBalanceInfoCtrl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YZContractBalanceInfoCtrl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.Memo_WorkContent = new DevExpress.XtraEditors.MemoEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Edit_OtherMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_MatMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_SubMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_SelfValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JiafangFenbaoValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Date_ReportDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ReportUser = new DevExpress.XtraEditors.TextEdit();
            this.Memo_DealMeasure = new DevExpress.XtraEditors.MemoEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnJiaFangShouldValue = new DevExpress.XtraEditors.ButtonEdit();
            this.Edit_JiafangCompensationValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JiafangChangeValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_JiafangProjectValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.label_UnitActivityName = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ContractCode = new DevExpress.XtraEditors.ButtonEdit();
            this.Edit_UnitName = new DevExpress.XtraEditors.TextEdit();
            this.Edit_UnitActivityName = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Month = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PrjName = new DevExpress.XtraEditors.ButtonEdit();
            this.Memo_Memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.Memo_Cause = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gb_Report = new System.Windows.Forms.GroupBox();
            this.Edit_ThisMonthvalue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_CompensationValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ChangeValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ProjectValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.hyperLinkEdit1 = new DevExpress.XtraEditors.HyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_WorkContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_OtherMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MatMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SubMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SelfValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangFenbaoValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReportUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_DealMeasure.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnJiaFangShouldValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangCompensationValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangChangeValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangProjectValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_UnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_UnitActivityName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Cause.Properties)).BeginInit();
            this.gb_Report.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ThisMonthvalue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CompensationValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ChangeValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ProjectValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl21.Location = new System.Drawing.Point(19, 298);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(72, 42);
            this.labelControl21.TabIndex = 53;
            this.labelControl21.Text = "本月施工内容\r\n及工程进度\r\n情况说明";
            // 
            // Memo_WorkContent
            // 
            this.Memo_WorkContent.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ScheduleDescription", true));
            this.Memo_WorkContent.Location = new System.Drawing.Point(94, 295);
            this.Memo_WorkContent.Name = "Memo_WorkContent";
            this.Memo_WorkContent.Properties.MaxLength = 500;
            this.Memo_WorkContent.Size = new System.Drawing.Size(695, 57);
            this.Memo_WorkContent.TabIndex = 52;
            this.Memo_WorkContent.DoubleClick += new System.EventHandler(this.Memo_WorkContent_DoubleClick);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Jalvovia.CostAndPreBalanceBiz.YZContractMonthBalanceInstanceBiz);
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            this.bindingSource1.CurrentItemChanged += new System.EventHandler(this.bindingSource1_CurrentItemChanged);
            this.bindingSource1.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bindingSource1_ListChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.hyperLinkEdit1);
            this.groupBox2.Controls.Add(this.Edit_OtherMoney);
            this.groupBox2.Controls.Add(this.labelControl23);
            this.groupBox2.Controls.Add(this.Edit_MatMoney);
            this.groupBox2.Controls.Add(this.labelControl22);
            this.groupBox2.Controls.Add(this.Edit_SubMoney);
            this.groupBox2.Controls.Add(this.labelControl18);
            this.groupBox2.Location = new System.Drawing.Point(292, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(484, 82);
            this.groupBox2.TabIndex = 51;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "扣款项目";
            // 
            // Edit_OtherMoney
            // 
            this.Edit_OtherMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "OtherMoney", true));
            this.Edit_OtherMoney.Location = new System.Drawing.Point(330, 20);
            this.Edit_OtherMoney.Name = "Edit_OtherMoney";
            this.Edit_OtherMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_OtherMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_OtherMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_OtherMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_OtherMoney.Size = new System.Drawing.Size(109, 21);
            this.Edit_OtherMoney.TabIndex = 41;
            this.Edit_OtherMoney.ToolTip = "奖录入负数，罚录入正数";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(223, 23);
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
            this.Edit_MatMoney.Size = new System.Drawing.Size(105, 21);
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
            this.Edit_SubMoney.Size = new System.Drawing.Size(105, 21);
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
            // Edit_SelfValue
            // 
            this.Edit_SelfValue.AllowDrop = true;
            this.Edit_SelfValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "SelfValue", true));
            this.Edit_SelfValue.Location = new System.Drawing.Point(622, 102);
            this.Edit_SelfValue.Name = "Edit_SelfValue";
            this.Edit_SelfValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_SelfValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_SelfValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_SelfValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_SelfValue.Size = new System.Drawing.Size(109, 21);
            this.Edit_SelfValue.TabIndex = 50;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(557, 105);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 14);
            this.labelControl20.TabIndex = 49;
            this.labelControl20.Text = "自施产值";
            // 
            // Edit_JiafangFenbaoValue
            // 
            this.Edit_JiafangFenbaoValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiafangFenbaoValue", true));
            this.Edit_JiafangFenbaoValue.Location = new System.Drawing.Point(391, 102);
            this.Edit_JiafangFenbaoValue.Name = "Edit_JiafangFenbaoValue";
            this.Edit_JiafangFenbaoValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_JiafangFenbaoValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_JiafangFenbaoValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangFenbaoValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangFenbaoValue.Size = new System.Drawing.Size(105, 21);
            this.Edit_JiafangFenbaoValue.TabIndex = 48;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(301, 105);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(84, 14);
            this.labelControl19.TabIndex = 47;
            this.labelControl19.Text = "其中：甲指产值";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(16, 257);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(72, 14);
            this.labelControl17.TabIndex = 46;
            this.labelControl17.Text = "合计完成产值";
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
            this.Date_ReportDate.Visible = false;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(551, 526);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(48, 14);
            this.labelControl25.TabIndex = 42;
            this.labelControl25.Text = "编制日期";
            this.labelControl25.Visible = false;
            // 
            // Edit_ReportUser
            // 
            this.Edit_ReportUser.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ReportPerson", true));
            this.Edit_ReportUser.Location = new System.Drawing.Point(402, 527);
            this.Edit_ReportUser.Name = "Edit_ReportUser";
            this.Edit_ReportUser.Size = new System.Drawing.Size(112, 21);
            this.Edit_ReportUser.TabIndex = 41;
            // 
            // Memo_DealMeasure
            // 
            this.Memo_DealMeasure.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DealMeasure", true));
            this.Memo_DealMeasure.Location = new System.Drawing.Point(94, 419);
            this.Memo_DealMeasure.Name = "Memo_DealMeasure";
            this.Memo_DealMeasure.Properties.MaxLength = 500;
            this.Memo_DealMeasure.Size = new System.Drawing.Size(695, 46);
            this.Memo_DealMeasure.TabIndex = 40;
            this.Memo_DealMeasure.DoubleClick += new System.EventHandler(this.Memo_DealMeasure_DoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnJiaFangShouldValue);
            this.groupBox1.Controls.Add(this.Edit_JiafangCompensationValue);
            this.groupBox1.Controls.Add(this.labelControl16);
            this.groupBox1.Controls.Add(this.Edit_JiafangChangeValue);
            this.groupBox1.Controls.Add(this.Edit_JiafangFenbaoValue);
            this.groupBox1.Controls.Add(this.Edit_SelfValue);
            this.groupBox1.Controls.Add(this.labelControl19);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.labelControl20);
            this.groupBox1.Controls.Add(this.labelControl15);
            this.groupBox1.Controls.Add(this.Edit_JiafangProjectValue);
            this.groupBox1.Controls.Add(this.labelControl14);
            this.groupBox1.Location = new System.Drawing.Point(3, 152);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(793, 137);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "本月甲方确认";
            // 
            // btnJiaFangShouldValue
            // 
            this.btnJiaFangShouldValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiaFangShouldPayValue", true));
            this.btnJiaFangShouldValue.Location = new System.Drawing.Point(91, 104);
            this.btnJiaFangShouldValue.Name = "btnJiaFangShouldValue";
            this.btnJiaFangShouldValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "点击查看本期以前结算情况")});
            this.btnJiaFangShouldValue.Properties.ReadOnly = true;
            this.btnJiaFangShouldValue.Size = new System.Drawing.Size(174, 21);
            this.btnJiaFangShouldValue.TabIndex = 52;
            this.btnJiaFangShouldValue.ToolTip = "等于 合同内产值+变更产值+索赔产值-扣款项目";
            this.btnJiaFangShouldValue.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnJiaFangShouldValue_ButtonClick);
            // 
            // Edit_JiafangCompensationValue
            // 
            this.Edit_JiafangCompensationValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiafangCompensationValue", true));
            this.Edit_JiafangCompensationValue.Location = new System.Drawing.Point(91, 74);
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
            this.labelControl16.Location = new System.Drawing.Point(37, 77);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 34;
            this.labelControl16.Text = "索赔产值";
            // 
            // Edit_JiafangChangeValue
            // 
            this.Edit_JiafangChangeValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiafangChangeValue", true));
            this.Edit_JiafangChangeValue.Location = new System.Drawing.Point(91, 47);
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
            this.labelControl15.Location = new System.Drawing.Point(37, 50);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 32;
            this.labelControl15.Text = "变更产值";
            // 
            // Edit_JiafangProjectValue
            // 
            this.Edit_JiafangProjectValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "JiafangProjectValue", true));
            this.Edit_JiafangProjectValue.Location = new System.Drawing.Point(91, 20);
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
            this.labelControl14.Location = new System.Drawing.Point(37, 23);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 29;
            this.labelControl14.Text = "合同产值";
            // 
            // label_UnitActivityName
            // 
            this.label_UnitActivityName.Location = new System.Drawing.Point(551, 16);
            this.label_UnitActivityName.Name = "label_UnitActivityName";
            this.label_UnitActivityName.Size = new System.Drawing.Size(48, 14);
            this.label_UnitActivityName.TabIndex = 29;
            this.label_UnitActivityName.Text = "单位工程";
            this.label_UnitActivityName.Visible = false;
            // 
            // Edit_ContractCode
            // 
            this.Edit_ContractCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ContractCode", true));
            this.Edit_ContractCode.Location = new System.Drawing.Point(97, 40);
            this.Edit_ContractCode.Name = "Edit_ContractCode";
            serializableAppearanceObject1.Options.UseImage = true;
            this.Edit_ContractCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("Edit_ContractCode.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "查看原始合同")});
            this.Edit_ContractCode.Properties.ReadOnly = true;
            this.Edit_ContractCode.Size = new System.Drawing.Size(174, 21);
            this.Edit_ContractCode.TabIndex = 27;
            this.Edit_ContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_ContractCode_ButtonClick);
            // 
            // Edit_UnitName
            // 
            this.Edit_UnitName.AllowDrop = true;
            this.Edit_UnitName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "UnitName", true));
            this.Edit_UnitName.Location = new System.Drawing.Point(349, 40);
            this.Edit_UnitName.Name = "Edit_UnitName";
            this.Edit_UnitName.Properties.ReadOnly = true;
            this.Edit_UnitName.Size = new System.Drawing.Size(174, 21);
            this.Edit_UnitName.TabIndex = 26;
            // 
            // Edit_UnitActivityName
            // 
            this.Edit_UnitActivityName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "UnitActivityName", true));
            this.Edit_UnitActivityName.Location = new System.Drawing.Point(605, 13);
            this.Edit_UnitActivityName.Name = "Edit_UnitActivityName";
            this.Edit_UnitActivityName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_UnitActivityName.Size = new System.Drawing.Size(174, 21);
            this.Edit_UnitActivityName.TabIndex = 25;
            this.Edit_UnitActivityName.Visible = false;
            this.Edit_UnitActivityName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_UnitActivityName_ButtonClick);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(33, 43);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(55, 14);
            this.labelControl5.TabIndex = 24;
            this.labelControl5.Text = "合同编码*";
            // 
            // Edit_Month
            // 
            this.Edit_Month.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "DisplayMonth", true));
            this.Edit_Month.Location = new System.Drawing.Point(349, 13);
            this.Edit_Month.Name = "Edit_Month";
            this.Edit_Month.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_Month.Properties.ReadOnly = true;
            this.Edit_Month.Size = new System.Drawing.Size(174, 21);
            this.Edit_Month.TabIndex = 23;
            this.Edit_Month.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Month_ButtonClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(312, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(31, 14);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "月份*";
            // 
            // Edit_PrjName
            // 
            this.Edit_PrjName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PrjName", true));
            this.Edit_PrjName.Enabled = false;
            this.Edit_PrjName.Location = new System.Drawing.Point(97, 13);
            this.Edit_PrjName.Name = "Edit_PrjName";
            this.Edit_PrjName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_PrjName.Size = new System.Drawing.Size(174, 21);
            this.Edit_PrjName.TabIndex = 21;
            this.Edit_PrjName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_PrjName_ButtonClick);
            // 
            // Memo_Memo
            // 
            this.Memo_Memo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Memo", true));
            this.Memo_Memo.Location = new System.Drawing.Point(94, 471);
            this.Memo_Memo.Name = "Memo_Memo";
            this.Memo_Memo.Properties.MaxLength = 500;
            this.Memo_Memo.Size = new System.Drawing.Size(695, 46);
            this.Memo_Memo.TabIndex = 20;
            this.Memo_Memo.DoubleClick += new System.EventHandler(this.Memo_Memo_DoubleClick);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(67, 474);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 19;
            this.labelControl11.Text = "备注";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl10.Location = new System.Drawing.Point(7, 361);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(84, 28);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "本期甲方不确认\r\n产值原因说明";
            // 
            // Memo_Cause
            // 
            this.Memo_Cause.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Cause", true));
            this.Memo_Cause.Location = new System.Drawing.Point(94, 358);
            this.Memo_Cause.Name = "Memo_Cause";
            this.Memo_Cause.Properties.MaxLength = 500;
            this.Memo_Cause.Size = new System.Drawing.Size(695, 57);
            this.Memo_Cause.TabIndex = 17;
            this.Memo_Cause.DoubleClick += new System.EventHandler(this.Memo_Cause_DoubleClick);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(40, 426);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "处理措施";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(295, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "建设单位";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(33, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "项目名称*";
            // 
            // gb_Report
            // 
            this.gb_Report.Controls.Add(this.Edit_ThisMonthvalue);
            this.gb_Report.Controls.Add(this.labelControl13);
            this.gb_Report.Controls.Add(this.Edit_CompensationValue);
            this.gb_Report.Controls.Add(this.labelControl12);
            this.gb_Report.Controls.Add(this.Edit_ChangeValue);
            this.gb_Report.Controls.Add(this.labelControl9);
            this.gb_Report.Controls.Add(this.Edit_ProjectValue);
            this.gb_Report.Controls.Add(this.labelControl8);
            this.gb_Report.Location = new System.Drawing.Point(3, 67);
            this.gb_Report.Name = "gb_Report";
            this.gb_Report.Size = new System.Drawing.Size(786, 79);
            this.gb_Report.TabIndex = 54;
            this.gb_Report.TabStop = false;
            this.gb_Report.Text = "本月上报产值";
            // 
            // Edit_ThisMonthvalue
            // 
            this.Edit_ThisMonthvalue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ThisMonthvalue", true));
            this.Edit_ThisMonthvalue.Enabled = false;
            this.Edit_ThisMonthvalue.Location = new System.Drawing.Point(94, 47);
            this.Edit_ThisMonthvalue.Name = "Edit_ThisMonthvalue";
            this.Edit_ThisMonthvalue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_ThisMonthvalue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_ThisMonthvalue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_ThisMonthvalue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_ThisMonthvalue.Size = new System.Drawing.Size(174, 21);
            this.Edit_ThisMonthvalue.TabIndex = 43;
            this.Edit_ThisMonthvalue.ToolTip = "等于 合同产值+变更产值+索赔产值";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(16, 50);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(72, 14);
            this.labelControl13.TabIndex = 42;
            this.labelControl13.Text = "合计完成产值";
            // 
            // Edit_CompensationValue
            // 
            this.Edit_CompensationValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CompensationValue", true));
            this.Edit_CompensationValue.Location = new System.Drawing.Point(602, 20);
            this.Edit_CompensationValue.Name = "Edit_CompensationValue";
            this.Edit_CompensationValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_CompensationValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_CompensationValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_CompensationValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_CompensationValue.Size = new System.Drawing.Size(174, 21);
            this.Edit_CompensationValue.TabIndex = 41;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(548, 23);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 40;
            this.labelControl12.Text = "索赔产值";
            // 
            // Edit_ChangeValue
            // 
            this.Edit_ChangeValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ChangeValue", true));
            this.Edit_ChangeValue.Location = new System.Drawing.Point(346, 20);
            this.Edit_ChangeValue.Name = "Edit_ChangeValue";
            this.Edit_ChangeValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_ChangeValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_ChangeValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_ChangeValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_ChangeValue.Size = new System.Drawing.Size(174, 21);
            this.Edit_ChangeValue.TabIndex = 39;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(292, 23);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 38;
            this.labelControl9.Text = "变更产值";
            // 
            // Edit_ProjectValue
            // 
            this.Edit_ProjectValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProjectValue", true));
            this.Edit_ProjectValue.Location = new System.Drawing.Point(94, 20);
            this.Edit_ProjectValue.Name = "Edit_ProjectValue";
            this.Edit_ProjectValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_ProjectValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Edit_ProjectValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_ProjectValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_ProjectValue.Size = new System.Drawing.Size(174, 21);
            this.Edit_ProjectValue.TabIndex = 37;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(40, 23);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 36;
            this.labelControl8.Text = "合同产值";
            // 
            // hyperLinkEdit1
            // 
            this.hyperLinkEdit1.EditValue = "查看甲供材料";
            this.hyperLinkEdit1.Location = new System.Drawing.Point(223, 51);
            this.hyperLinkEdit1.Name = "hyperLinkEdit1";
            this.hyperLinkEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEdit1.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEdit1.Size = new System.Drawing.Size(128, 19);
            this.hyperLinkEdit1.TabIndex = 42;
            this.hyperLinkEdit1.Click += new System.EventHandler(this.hyperLinkEdit1_Click);
            // 
            // YZContractBalanceInfoCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gb_Report);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.Memo_WorkContent);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.Date_ReportDate);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.Edit_ReportUser);
            this.Controls.Add(this.Memo_DealMeasure);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label_UnitActivityName);
            this.Controls.Add(this.Edit_ContractCode);
            this.Controls.Add(this.Edit_UnitName);
            this.Controls.Add(this.Edit_UnitActivityName);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.Edit_Month);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.Edit_PrjName);
            this.Controls.Add(this.Memo_Memo);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.Memo_Cause);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "YZContractBalanceInfoCtrl";
            this.Size = new System.Drawing.Size(828, 563);
            this.Load += new System.EventHandler(this.YZContractBalanceInfoCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Memo_WorkContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_OtherMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MatMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SubMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SelfValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangFenbaoValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_ReportDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReportUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_DealMeasure.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnJiaFangShouldValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangCompensationValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangChangeValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_JiafangProjectValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_UnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_UnitActivityName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Memo_Cause.Properties)).EndInit();
            this.gb_Report.ResumeLayout(false);
            this.gb_Report.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ThisMonthvalue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CompensationValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ChangeValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ProjectValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit Memo_Cause;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit Memo_Memo;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.ButtonEdit Edit_PrjName;
        private DevExpress.XtraEditors.ButtonEdit Edit_Month;
        private DevExpress.XtraEditors.LabelControl labelControl3;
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
        private DevExpress.XtraEditors.MemoEdit Memo_DealMeasure;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit Date_ReportDate;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit Edit_ReportUser;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit Edit_SelfValue;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit Edit_JiafangFenbaoValue;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.TextEdit Edit_OtherMoney;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit Edit_MatMoney;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit Edit_SubMoney;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.MemoEdit Memo_WorkContent;
        private DevExpress.XtraEditors.TextEdit Edit_ThisMonthvalue;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit Edit_CompensationValue;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit Edit_ChangeValue;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit Edit_ProjectValue;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        public DevExpress.XtraEditors.LabelControl label_UnitActivityName;
        public DevExpress.XtraEditors.ButtonEdit Edit_UnitActivityName;
        public System.Windows.Forms.GroupBox gb_Report;
        private DevExpress.XtraEditors.ButtonEdit btnJiaFangShouldValue;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit1;
    }
}
