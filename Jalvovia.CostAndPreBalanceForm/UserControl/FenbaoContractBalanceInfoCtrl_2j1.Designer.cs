namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    public partial class FenbaoContractBalanceInfoCtrl_2j1 : global::Jalvovia.BaseBizForm.BaseModifyCtrl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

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
            this.components = new global::System.ComponentModel.Container();
            this.labelControl1 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new global::DevExpress.XtraEditors.LabelControl();
            this.Memo_Cause = new global::DevExpress.XtraEditors.MemoEdit();
            this.labelControl10 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new global::DevExpress.XtraEditors.LabelControl();
            this.Memo_Memo = new global::DevExpress.XtraEditors.MemoEdit();
            this.Edit_PrjName = new global::DevExpress.XtraEditors.ButtonEdit();
            this.Edit_Month = new global::DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new global::DevExpress.XtraEditors.LabelControl();
            this.Edit_UnitName = new global::DevExpress.XtraEditors.TextEdit();
            this.Edit_ContractCode = new global::DevExpress.XtraEditors.ButtonEdit();
            this.groupBox1 = new global::System.Windows.Forms.GroupBox();
            this.btnJiaFangShouldValue = new global::DevExpress.XtraEditors.ButtonEdit();
            this.labelControl17 = new global::DevExpress.XtraEditors.LabelControl();
            this.Edit_JiafangCompensationValue = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new global::DevExpress.XtraEditors.LabelControl();
            this.Edit_JiafangChangeValue = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new global::DevExpress.XtraEditors.LabelControl();
            this.Edit_JiafangProjectValue = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new global::DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new global::System.Windows.Forms.GroupBox();
            this.Edit_OtherMoney = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new global::DevExpress.XtraEditors.LabelControl();
            this.Edit_MatMoney = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new global::DevExpress.XtraEditors.LabelControl();
            this.Edit_SubMoney = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new global::DevExpress.XtraEditors.LabelControl();
            this.Date_ReportDate = new global::DevExpress.XtraEditors.DateEdit();
            this.labelControl25 = new global::DevExpress.XtraEditors.LabelControl();
            this.Edit_ReportUser = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new global::DevExpress.XtraEditors.LabelControl();
            this.dateEdit1 = new global::DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new global::DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit1 = new global::DevExpress.XtraEditors.ComboBoxEdit();
            this.groupBox3 = new global::System.Windows.Forms.GroupBox();
            this.labelControl8 = new global::DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new global::DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new global::DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new global::DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new global::System.Windows.Forms.BindingSource(this.components);
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Memo_Cause.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Memo_Memo.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Edit_PrjName.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Edit_Month.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Edit_UnitName.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Edit_ContractCode.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.btnJiaFangShouldValue.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Edit_JiafangCompensationValue.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Edit_JiafangChangeValue.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Edit_JiafangProjectValue.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Edit_OtherMoney.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Edit_MatMoney.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Edit_SubMoney.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Date_ReportDate.Properties.VistaTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Date_ReportDate.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Edit_ReportUser.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.dateEdit1.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.comboBoxEdit1.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.textEdit1.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.textEdit2.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.textEdit3.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new global::System.Drawing.Point(33, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new global::System.Drawing.Size(55, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "项目名称*";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new global::System.Drawing.Point(286, 57);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new global::System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "分包单位";
            this.labelControl2.Click += new global::System.EventHandler(this.labelControl2_Click);
            // 
            // Memo_Cause
            // 
            this.Memo_Cause.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue",
                this.bindingSource1, "ScheduleDescription", true));
            this.Memo_Cause.Location = new global::System.Drawing.Point(94, 294);
            this.Memo_Cause.Name = "Memo_Cause";
            this.Memo_Cause.Properties.MaxLength = 500;
            this.Memo_Cause.Size = new global::System.Drawing.Size(695, 144);
            this.Memo_Cause.TabIndex = 17;
            this.Memo_Cause.DoubleClick += new global::System.EventHandler(
                this.Memo_Cause_DoubleClick);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment =
                global::DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.Appearance.TextOptions.WordWrap =
                global::DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl10.Location = new global::System.Drawing.Point(28, 297);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new global::System.Drawing.Size(60, 28);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "形象进度及\r\n结算说明";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new global::System.Drawing.Point(64, 447);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new global::System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 19;
            this.labelControl11.Text = "备注";
            // 
            // Memo_Memo
            // 
            this.Memo_Memo.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue",
                this.bindingSource1, "Memo", true));
            this.Memo_Memo.Location = new global::System.Drawing.Point(94, 444);
            this.Memo_Memo.Name = "Memo_Memo";
            this.Memo_Memo.Properties.MaxLength = 500;
            this.Memo_Memo.Size = new global::System.Drawing.Size(695, 73);
            this.Memo_Memo.TabIndex = 20;
            this.Memo_Memo.DoubleClick += new global::System.EventHandler(
                this.Memo_Memo_DoubleClick);
            // 
            // Edit_PrjName
            // 
            this.Edit_PrjName.DataBindings.Add(new global::System.Windows.Forms.Binding("Text",
                this.bindingSource1, "PrjName", true));
            this.Edit_PrjName.Enabled = false;
            this.Edit_PrjName.Location = new global::System.Drawing.Point(97, 27);
            this.Edit_PrjName.Name = "Edit_PrjName";
            this.Edit_PrjName.Properties.Buttons.AddRange(
                new global::DevExpress.XtraEditors.Controls.EditorButton[] {
							new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_PrjName.Size = new global::System.Drawing.Size(174, 21);
            this.Edit_PrjName.TabIndex = 21;
            // 
            // Edit_Month
            // 
            this.Edit_Month.DataBindings.Add(new global::System.Windows.Forms.Binding("Text",
                this.bindingSource1, "DisplayMonth", true));
            this.Edit_Month.Location = new global::System.Drawing.Point(340, 27);
            this.Edit_Month.Name = "Edit_Month";
            this.Edit_Month.Properties.Buttons.AddRange(
                new global::DevExpress.XtraEditors.Controls.EditorButton[] {
							new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_Month.Properties.ReadOnly = true;
            this.Edit_Month.Size = new global::System.Drawing.Size(174, 21);
            this.Edit_Month.TabIndex = 23;
            this.Edit_Month.ButtonClick +=
                new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(
                this.Edit_Month_ButtonClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new global::System.Drawing.Point(303, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new global::System.Drawing.Size(31, 14);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "月份*";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new global::System.Drawing.Point(33, 57);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new global::System.Drawing.Size(55, 14);
            this.labelControl5.TabIndex = 24;
            this.labelControl5.Text = "合同编码*";
            // 
            // Edit_UnitName
            // 
            this.Edit_UnitName.AllowDrop = true;
            this.Edit_UnitName.DataBindings.Add(new global::System.Windows.Forms.Binding("Text",
                this.bindingSource1, "UnitName", true));
            this.Edit_UnitName.Location = new global::System.Drawing.Point(340, 54);
            this.Edit_UnitName.Name = "Edit_UnitName";
            this.Edit_UnitName.Properties.ReadOnly = true;
            this.Edit_UnitName.Size = new global::System.Drawing.Size(174, 21);
            this.Edit_UnitName.TabIndex = 26;
            this.Edit_UnitName.EditValueChanged += new global::System.EventHandler(
                this.Edit_UnitName_EditValueChanged);
            // 
            // Edit_ContractCode
            // 
            this.Edit_ContractCode.DataBindings.Add(new global::System.Windows.Forms.Binding(
                "Text", this.bindingSource1, "ContractCode", true));
            this.Edit_ContractCode.Location = new global::System.Drawing.Point(97, 54);
            this.Edit_ContractCode.Name = "Edit_ContractCode";
            this.Edit_ContractCode.Properties.Buttons.AddRange(
                new global::DevExpress.XtraEditors.Controls.EditorButton[] {
							new global::DevExpress.XtraEditors.Controls.EditorButton(
								global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis,
                                "选择合同"),
							new global::DevExpress.XtraEditors.Controls.EditorButton(
								global::DevExpress.XtraEditors.Controls.ButtonPredefines.Redo,
                                "查看合同内容")});
            this.Edit_ContractCode.Properties.ReadOnly = true;
            this.Edit_ContractCode.Size = new global::System.Drawing.Size(174, 21);
            this.Edit_ContractCode.TabIndex = 27;
            this.Edit_ContractCode.ButtonClick +=
                new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(
                this.Edit_ContractCode_ButtonClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.btnJiaFangShouldValue);
            this.groupBox1.Controls.Add(this.labelControl17);
            this.groupBox1.Controls.Add(this.Edit_JiafangCompensationValue);
            this.groupBox1.Controls.Add(this.labelControl16);
            this.groupBox1.Controls.Add(this.Edit_JiafangChangeValue);
            this.groupBox1.Controls.Add(this.labelControl15);
            this.groupBox1.Controls.Add(this.Edit_JiafangProjectValue);
            this.groupBox1.Controls.Add(this.labelControl14);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new global::System.Drawing.Point(3, 93);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new global::System.Drawing.Size(786, 186);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "双方确认";
            // 
            // btnJiaFangShouldValue
            // 
            this.btnJiaFangShouldValue.DataBindings.Add(new global::System.Windows.Forms.Binding(
                "Text", this.bindingSource1, "JiaFangShouldPayValue", true));
            this.btnJiaFangShouldValue.Location = new global::System.Drawing.Point(91, 117);
            this.btnJiaFangShouldValue.Name = "btnJiaFangShouldValue";
            this.btnJiaFangShouldValue.Properties.Buttons.AddRange(
                new global::DevExpress.XtraEditors.Controls.EditorButton[] {
							new global::DevExpress.XtraEditors.Controls.EditorButton(
								global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis,
                                "点击查看本期以前结算情况")});
            this.btnJiaFangShouldValue.Properties.ReadOnly = true;
            this.btnJiaFangShouldValue.Size = new global::System.Drawing.Size(177, 21);
            this.btnJiaFangShouldValue.TabIndex = 48;
            this.btnJiaFangShouldValue.ToolTip = "等于 合同内产值+变更产值+索赔产值-扣款项目";
            this.btnJiaFangShouldValue.ButtonClick +=
                new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(
                this.btnJiaFangShouldValue_ButtonClick);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new global::System.Drawing.Point(13, 120);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new global::System.Drawing.Size(72, 14);
            this.labelControl17.TabIndex = 46;
            this.labelControl17.Text = "本期完成产值";
            // 
            // Edit_JiafangCompensationValue
            // 
            this.Edit_JiafangCompensationValue.DataBindings.Add(
                new global::System.Windows.Forms.Binding("Text", this.bindingSource1,
                "JiafangCompensationValue", true));
            this.Edit_JiafangCompensationValue.Location = new global::System.Drawing.Point(91, 75);
            this.Edit_JiafangCompensationValue.Name = "Edit_JiafangCompensationValue";
            this.Edit_JiafangCompensationValue.Properties.Appearance.Options.UseTextOptions =
                true;
            this.Edit_JiafangCompensationValue.Properties.Appearance.TextOptions.HAlignment =
                global::DevExpress.Utils.HorzAlignment.Far;
            this.Edit_JiafangCompensationValue.Properties.DisplayFormat.FormatType =
                global::DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangCompensationValue.Properties.EditFormat.FormatType =
                global::DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangCompensationValue.Size = new global::System.Drawing.Size(174, 21);
            this.Edit_JiafangCompensationValue.TabIndex = 35;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new global::System.Drawing.Point(37, 78);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new global::System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 34;
            this.labelControl16.Text = "索赔产值";
            // 
            // Edit_JiafangChangeValue
            // 
            this.Edit_JiafangChangeValue.DataBindings.Add(
                new global::System.Windows.Forms.Binding("Text", this.bindingSource1,
                "JiafangChangeValue", true));
            this.Edit_JiafangChangeValue.Location = new global::System.Drawing.Point(91, 48);
            this.Edit_JiafangChangeValue.Name = "Edit_JiafangChangeValue";
            this.Edit_JiafangChangeValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_JiafangChangeValue.Properties.Appearance.TextOptions.HAlignment =
                global::DevExpress.Utils.HorzAlignment.Far;
            this.Edit_JiafangChangeValue.Properties.DisplayFormat.FormatType =
                global::DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangChangeValue.Properties.EditFormat.FormatType =
                global::DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangChangeValue.Size = new global::System.Drawing.Size(174, 21);
            this.Edit_JiafangChangeValue.TabIndex = 33;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new global::System.Drawing.Point(37, 51);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new global::System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 32;
            this.labelControl15.Text = "变更产值";
            // 
            // Edit_JiafangProjectValue
            // 
            this.Edit_JiafangProjectValue.DataBindings.Add(new global::System.Windows.Forms.Binding(
                "Text", this.bindingSource1, "JiafangProjectValue", true));
            this.Edit_JiafangProjectValue.Location = new global::System.Drawing.Point(91, 21);
            this.Edit_JiafangProjectValue.Name = "Edit_JiafangProjectValue";
            this.Edit_JiafangProjectValue.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_JiafangProjectValue.Properties.Appearance.TextOptions.HAlignment =
                global::DevExpress.Utils.HorzAlignment.Far;
            this.Edit_JiafangProjectValue.Properties.DisplayFormat.FormatType =
                global::DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangProjectValue.Properties.EditFormat.FormatType =
                global::DevExpress.Utils.FormatType.Numeric;
            this.Edit_JiafangProjectValue.Size = new global::System.Drawing.Size(174, 21);
            this.Edit_JiafangProjectValue.TabIndex = 30;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new global::System.Drawing.Point(1, 24);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new global::System.Drawing.Size(84, 14);
            this.labelControl14.TabIndex = 29;
            this.labelControl14.Text = "本期合同内产值";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Edit_OtherMoney);
            this.groupBox2.Controls.Add(this.labelControl23);
            this.groupBox2.Controls.Add(this.Edit_MatMoney);
            this.groupBox2.Controls.Add(this.labelControl22);
            this.groupBox2.Controls.Add(this.Edit_SubMoney);
            this.groupBox2.Controls.Add(this.labelControl18);
            this.groupBox2.Location = new global::System.Drawing.Point(293, 87);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new global::System.Drawing.Size(493, 82);
            this.groupBox2.TabIndex = 37;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "减扣款项目";
            // 
            // Edit_OtherMoney
            // 
            this.Edit_OtherMoney.DataBindings.Add(new global::System.Windows.Forms.Binding(
                "Text", this.bindingSource1, "OtherMoney", true));
            this.Edit_OtherMoney.Location = new global::System.Drawing.Point(347, 20);
            this.Edit_OtherMoney.Name = "Edit_OtherMoney";
            this.Edit_OtherMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_OtherMoney.Properties.Appearance.TextOptions.HAlignment =
                global::DevExpress.Utils.HorzAlignment.Far;
            this.Edit_OtherMoney.Properties.DisplayFormat.FormatType =
                global::DevExpress.Utils.FormatType.Numeric;
            this.Edit_OtherMoney.Properties.EditFormat.FormatType =
                global::DevExpress.Utils.FormatType.Numeric;
            this.Edit_OtherMoney.Size = new global::System.Drawing.Size(140, 21);
            this.Edit_OtherMoney.TabIndex = 41;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new global::System.Drawing.Point(240, 23);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new global::System.Drawing.Size(101, 14);
            this.labelControl23.TabIndex = 40;
            this.labelControl23.Text = "其它扣款（奖/罚）";
            // 
            // Edit_MatMoney
            // 
            this.Edit_MatMoney.DataBindings.Add(new global::System.Windows.Forms.Binding(
                "Text", this.bindingSource1, "MatMoney", true));
            this.Edit_MatMoney.Location = new global::System.Drawing.Point(99, 20);
            this.Edit_MatMoney.Name = "Edit_MatMoney";
            this.Edit_MatMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_MatMoney.Properties.Appearance.TextOptions.HAlignment =
                global::DevExpress.Utils.HorzAlignment.Far;
            this.Edit_MatMoney.Properties.DisplayFormat.FormatType =
                global::DevExpress.Utils.FormatType.Numeric;
            this.Edit_MatMoney.Properties.EditFormat.FormatType =
                global::DevExpress.Utils.FormatType.Numeric;
            this.Edit_MatMoney.Size = new global::System.Drawing.Size(126, 21);
            this.Edit_MatMoney.TabIndex = 39;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new global::System.Drawing.Point(21, 23);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new global::System.Drawing.Size(72, 14);
            this.labelControl22.TabIndex = 38;
            this.labelControl22.Text = "扣超领材料款";
            // 
            // Edit_SubMoney
            // 
            this.Edit_SubMoney.DataBindings.Add(new global::System.Windows.Forms.Binding("Text",
                this.bindingSource1, "SubMoney", true));
            this.Edit_SubMoney.Enabled = false;
            this.Edit_SubMoney.Location = new global::System.Drawing.Point(99, 51);
            this.Edit_SubMoney.Name = "Edit_SubMoney";
            this.Edit_SubMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.Edit_SubMoney.Properties.Appearance.TextOptions.HAlignment =
                global::DevExpress.Utils.HorzAlignment.Far;
            this.Edit_SubMoney.Properties.DisplayFormat.FormatType =
                global::DevExpress.Utils.FormatType.Numeric;
            this.Edit_SubMoney.Properties.EditFormat.FormatType =
                global::DevExpress.Utils.FormatType.Numeric;
            this.Edit_SubMoney.Size = new global::System.Drawing.Size(126, 21);
            this.Edit_SubMoney.TabIndex = 37;
            this.Edit_SubMoney.EditValueChanged += new global::System.EventHandler(
                this.Edit_SubMoney_EditValueChanged);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new global::System.Drawing.Point(45, 54);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new global::System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 36;
            this.labelControl18.Text = "扣款合计";
            this.labelControl18.Click += new global::System.EventHandler(this.labelControl18_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new global::System.Drawing.Point(435, 530);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new global::System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 44;
            this.labelControl6.Text = "编制人";
            // 
            // Date_ReportDate
            // 
            this.Date_ReportDate.DataBindings.Add(new global::System.Windows.Forms.Binding(
                "EditValue", this.bindingSource1, "ReportDate", true));
            this.Date_ReportDate.EditValue = null;
            this.Date_ReportDate.Location = new global::System.Drawing.Point(660, 527);
            this.Date_ReportDate.Name = "Date_ReportDate";
            this.Date_ReportDate.Properties.Buttons.AddRange(
                new global::DevExpress.XtraEditors.Controls.EditorButton[] {
							new global::DevExpress.XtraEditors.Controls.EditorButton(
								global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_ReportDate.Properties.VistaTimeProperties.Buttons.AddRange(
                new global::DevExpress.XtraEditors.Controls.EditorButton[] {
							new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_ReportDate.Size = new global::System.Drawing.Size(125, 21);
            this.Date_ReportDate.TabIndex = 43;
            this.Date_ReportDate.Visible = false;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new global::System.Drawing.Point(605, 530);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new global::System.Drawing.Size(48, 14);
            this.labelControl25.TabIndex = 42;
            this.labelControl25.Text = "编制日期";
            this.labelControl25.Visible = false;
            // 
            // Edit_ReportUser
            // 
            this.Edit_ReportUser.DataBindings.Add(new global::System.Windows.Forms.Binding(
                "EditValue", this.bindingSource1, "ReportPerson", true));
            this.Edit_ReportUser.Location = new global::System.Drawing.Point(477, 527);
            this.Edit_ReportUser.Name = "Edit_ReportUser";
            this.Edit_ReportUser.Size = new global::System.Drawing.Size(112, 21);
            this.Edit_ReportUser.TabIndex = 41;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new global::System.Drawing.Point(547, 30);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new global::System.Drawing.Size(55, 14);
            this.labelControl7.TabIndex = 29;
            this.labelControl7.Text = "结算部位*";
            // 
            // dateEdit1
            // 
            this.dateEdit1.DataBindings.Add(new global::System.Windows.Forms.Binding(
                "EditValue", this.bindingSource1, "BizDate", true));
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new global::System.Drawing.Point(605, 54);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(
                new global::DevExpress.XtraEditors.Controls.EditorButton[] {
							new global::DevExpress.XtraEditors.Controls.EditorButton(
								global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(
                new global::DevExpress.XtraEditors.Controls.EditorButton[] {
							new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new global::System.Drawing.Size(174, 21);
            this.dateEdit1.TabIndex = 56;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new global::System.Drawing.Point(551, 57);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new global::System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 57;
            this.labelControl4.Text = "结算日期";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.DataBindings.Add(new global::System.Windows.Forms.Binding(
                "Text", this.bindingSource1, "BalancePart", true));
            this.comboBoxEdit1.Location = new global::System.Drawing.Point(605, 27);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(
                new global::DevExpress.XtraEditors.Controls.EditorButton[] {
							new global::DevExpress.XtraEditors.Controls.EditorButton(
								global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "工程主体",
            "临时设施"});
            this.comboBoxEdit1.Size = new global::System.Drawing.Size(173, 21);
            this.comboBoxEdit1.TabIndex = 58;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textEdit3);
            this.groupBox3.Controls.Add(this.labelControl12);
            this.groupBox3.Controls.Add(this.textEdit2);
            this.groupBox3.Controls.Add(this.labelControl9);
            this.groupBox3.Controls.Add(this.textEdit1);
            this.groupBox3.Controls.Add(this.labelControl8);
            this.groupBox3.Location = new global::System.Drawing.Point(293, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new global::System.Drawing.Size(489, 68);
            this.groupBox3.TabIndex = 49;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "其中";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new global::System.Drawing.Point(7, 16);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new global::System.Drawing.Size(84, 14);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "安全文明施工费";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new global::System.Windows.Forms.Binding("Text",
                this.bindingSource1, "SafeBuildMoney", true));
            this.textEdit1.Location = new global::System.Drawing.Point(97, 13);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment =
                global::DevExpress.Utils.HorzAlignment.Far;
            this.textEdit1.Size = new global::System.Drawing.Size(152, 21);
            this.textEdit1.TabIndex = 1;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new global::System.Drawing.Point(255, 16);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new global::System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = "工程进度费";
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new global::System.Windows.Forms.Binding("Text",
                this.bindingSource1, "ProjectScheduleMoney", true));
            this.textEdit2.Location = new global::System.Drawing.Point(321, 13);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit2.Properties.Appearance.TextOptions.HAlignment =
                global::DevExpress.Utils.HorzAlignment.Far;
            this.textEdit2.Size = new global::System.Drawing.Size(161, 21);
            this.textEdit2.TabIndex = 3;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new global::System.Drawing.Point(31, 43);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new global::System.Drawing.Size(60, 14);
            this.labelControl12.TabIndex = 4;
            this.labelControl12.Text = "工程质量费";
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new global::System.Windows.Forms.Binding("Text",
                this.bindingSource1, "ProjectQualityMoney", true));
            this.textEdit3.Location = new global::System.Drawing.Point(97, 40);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit3.Properties.Appearance.TextOptions.HAlignment =
                global::DevExpress.Utils.HorzAlignment.Far;
            this.textEdit3.Size = new global::System.Drawing.Size(152, 21);
            this.textEdit3.TabIndex = 5;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource =
                typeof(global::Jalvovia.CostAndPreBalanceBiz.BaoYie.
                FenbaoContractMonthBalanceInstanceBiz);
            this.bindingSource1.CurrentChanged += new global::System.EventHandler(
                this.bindingSource1_CurrentChanged);
            this.bindingSource1.CurrentItemChanged += new global::System.EventHandler(
                this.bindingSource1_CurrentItemChanged);
            // 
            // FenbaoContractBalanceInfoCtrl_2j1
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.comboBoxEdit1);
            this.Controls.Add(this.dateEdit1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.Date_ReportDate);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.Edit_ReportUser);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.Edit_ContractCode);
            this.Controls.Add(this.Edit_UnitName);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.Edit_Month);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.Edit_PrjName);
            this.Controls.Add(this.Memo_Memo);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.Memo_Cause);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "FenbaoContractBalanceInfoCtrl_2j1";
            this.Size = new global::System.Drawing.Size(828, 563);
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Memo_Cause.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Memo_Memo.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Edit_PrjName.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Edit_Month.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Edit_UnitName.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Edit_ContractCode.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.btnJiaFangShouldValue.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Edit_JiafangCompensationValue.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Edit_JiafangChangeValue.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Edit_JiafangProjectValue.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Edit_OtherMoney.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Edit_MatMoney.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Edit_SubMoney.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Date_ReportDate.Properties.VistaTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Date_ReportDate.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.Edit_ReportUser.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.dateEdit1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.comboBoxEdit1.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.textEdit1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.textEdit2.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.textEdit3.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)
                (this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private global::DevExpress.XtraEditors.LabelControl labelControl1;
        private global::DevExpress.XtraEditors.LabelControl labelControl2;
        private global::DevExpress.XtraEditors.MemoEdit Memo_Cause;
        private global::DevExpress.XtraEditors.LabelControl labelControl10;
        private global::DevExpress.XtraEditors.LabelControl labelControl11;
        private global::DevExpress.XtraEditors.MemoEdit Memo_Memo;
        private global::System.Windows.Forms.BindingSource bindingSource1;
        private global::DevExpress.XtraEditors.ButtonEdit Edit_PrjName;
        private global::DevExpress.XtraEditors.ButtonEdit Edit_Month;
        private global::DevExpress.XtraEditors.LabelControl labelControl3;
        private global::DevExpress.XtraEditors.LabelControl labelControl5;
        private global::DevExpress.XtraEditors.TextEdit Edit_UnitName;
        private global::DevExpress.XtraEditors.ButtonEdit Edit_ContractCode;
        private global::System.Windows.Forms.GroupBox groupBox1;
        private global::DevExpress.XtraEditors.TextEdit Edit_JiafangCompensationValue;
        private global::DevExpress.XtraEditors.LabelControl labelControl16;
        private global::DevExpress.XtraEditors.TextEdit Edit_JiafangChangeValue;
        private global::DevExpress.XtraEditors.LabelControl labelControl15;
        private global::DevExpress.XtraEditors.TextEdit Edit_JiafangProjectValue;
        private global::DevExpress.XtraEditors.LabelControl labelControl14;
        private global::System.Windows.Forms.GroupBox groupBox2;
        private global::DevExpress.XtraEditors.TextEdit Edit_MatMoney;
        private global::DevExpress.XtraEditors.LabelControl labelControl22;
        private global::DevExpress.XtraEditors.TextEdit Edit_SubMoney;
        private global::DevExpress.XtraEditors.LabelControl labelControl18;
        private global::DevExpress.XtraEditors.TextEdit Edit_OtherMoney;
        private global::DevExpress.XtraEditors.LabelControl labelControl23;
        private global::DevExpress.XtraEditors.LabelControl labelControl6;
        private global::DevExpress.XtraEditors.DateEdit Date_ReportDate;
        private global::DevExpress.XtraEditors.LabelControl labelControl25;
        private global::DevExpress.XtraEditors.TextEdit Edit_ReportUser;
        private global::DevExpress.XtraEditors.LabelControl labelControl7;
        private global::DevExpress.XtraEditors.LabelControl labelControl17;
        private global::DevExpress.XtraEditors.DateEdit dateEdit1;
        private global::DevExpress.XtraEditors.LabelControl labelControl4;
        public global::DevExpress.XtraEditors.ButtonEdit btnJiaFangShouldValue;
        private global::DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private global::System.Windows.Forms.GroupBox groupBox3;
        private global::DevExpress.XtraEditors.TextEdit textEdit2;
        private global::DevExpress.XtraEditors.LabelControl labelControl9;
        private global::DevExpress.XtraEditors.TextEdit textEdit1;
        private global::DevExpress.XtraEditors.LabelControl labelControl8;
        private global::DevExpress.XtraEditors.TextEdit textEdit3;
        private global::DevExpress.XtraEditors.LabelControl labelControl12;
    }
}
