namespace Jalvovia.MatManageForm
{
    partial class AQMatInStorageCheckCtrl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AQMatInStorageCheckCtrl));
            this.panel_Top = new DevExpress.XtraEditors.PanelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_QualityNo = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_CheckBillNo = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_CheckAddr = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Factory = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.edit_MatAmount = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_MatUnits = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_MatType = new DevExpress.XtraEditors.ButtonEdit();
            this.edit_MatName = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cbo_Suply = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_SupplyUnitName = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ContractCode = new DevExpress.XtraEditors.ButtonEdit();
            this.label_BizDate = new DevExpress.XtraEditors.LabelControl();
            this.Date_BizDate = new DevExpress.XtraEditors.DateEdit();
            this.Edit_StorageName = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Code = new DevExpress.XtraEditors.ButtonEdit();
            this.panel_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.date_ReportDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ReportMan = new DevExpress.XtraEditors.TextEdit();
            this.Edit_Memo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_DealInfo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_CheckMan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Edit_CheckRecord = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Top)).BeginInit();
            this.panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QualityNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CheckBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CheckAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Factory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit_MatAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MatUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MatType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit_MatName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Suply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SupplyUnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_StorageName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Bottom)).BeginInit();
            this.panel_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ReportDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ReportDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReportMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_DealInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CheckMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CheckRecord.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Top.Controls.Add(this.textEdit1);
            this.panel_Top.Controls.Add(this.labelControl7);
            this.panel_Top.Controls.Add(this.labelControl21);
            this.panel_Top.Controls.Add(this.Edit_QualityNo);
            this.panel_Top.Controls.Add(this.labelControl20);
            this.panel_Top.Controls.Add(this.Edit_CheckBillNo);
            this.panel_Top.Controls.Add(this.labelControl19);
            this.panel_Top.Controls.Add(this.Edit_CheckAddr);
            this.panel_Top.Controls.Add(this.labelControl18);
            this.panel_Top.Controls.Add(this.Edit_Factory);
            this.panel_Top.Controls.Add(this.labelControl17);
            this.panel_Top.Controls.Add(this.edit_MatAmount);
            this.panel_Top.Controls.Add(this.labelControl16);
            this.panel_Top.Controls.Add(this.Edit_MatUnits);
            this.panel_Top.Controls.Add(this.labelControl11);
            this.panel_Top.Controls.Add(this.Edit_MatType);
            this.panel_Top.Controls.Add(this.edit_MatName);
            this.panel_Top.Controls.Add(this.labelControl10);
            this.panel_Top.Controls.Add(this.cbo_Suply);
            this.panel_Top.Controls.Add(this.labelControl3);
            this.panel_Top.Controls.Add(this.labelControl5);
            this.panel_Top.Controls.Add(this.Edit_SupplyUnitName);
            this.panel_Top.Controls.Add(this.labelControl4);
            this.panel_Top.Controls.Add(this.Edit_ContractCode);
            this.panel_Top.Controls.Add(this.label_BizDate);
            this.panel_Top.Controls.Add(this.Date_BizDate);
            this.panel_Top.Controls.Add(this.Edit_StorageName);
            this.panel_Top.Controls.Add(this.labelControl2);
            this.panel_Top.Controls.Add(this.labelControl1);
            this.panel_Top.Controls.Add(this.Edit_Code);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(883, 157);
            this.panel_Top.TabIndex = 14;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Amount1", true));
            this.textEdit1.EditValue = "0";
            this.textEdit1.Location = new System.Drawing.Point(104, 96);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit1.Properties.DisplayFormat.FormatString = "{0:N}";
            this.textEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit1.Properties.EditFormat.FormatString = "{0:N}";
            this.textEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(172, 21);
            this.textEdit1.TabIndex = 45;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Jalvovia.MatManageBiz.WELNOVEL.AQMatInStorageCheckBillInstanceBiz);
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            this.bindingSource1.CurrentItemChanged += new System.EventHandler(this.bindingSource1_CurrentItemChanged);
            this.bindingSource1.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bindingSource1_ListChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(43, 99);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(55, 14);
            this.labelControl7.TabIndex = 43;
            this.labelControl7.Text = "计划数量*";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(570, 126);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(72, 14);
            this.labelControl21.TabIndex = 41;
            this.labelControl21.Text = "质量证明编号";
            // 
            // Edit_QualityNo
            // 
            this.Edit_QualityNo.AllowDrop = true;
            this.Edit_QualityNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "QualityNo", true));
            this.Edit_QualityNo.Location = new System.Drawing.Point(654, 123);
            this.Edit_QualityNo.Name = "Edit_QualityNo";
            this.Edit_QualityNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.Edit_QualityNo.Size = new System.Drawing.Size(172, 21);
            this.Edit_QualityNo.TabIndex = 40;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(314, 126);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 14);
            this.labelControl20.TabIndex = 39;
            this.labelControl20.Text = "发票号码";
            // 
            // Edit_CheckBillNo
            // 
            this.Edit_CheckBillNo.AllowDrop = true;
            this.Edit_CheckBillNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CheckBillNo", true));
            this.Edit_CheckBillNo.Location = new System.Drawing.Point(374, 123);
            this.Edit_CheckBillNo.Name = "Edit_CheckBillNo";
            this.Edit_CheckBillNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.Edit_CheckBillNo.Size = new System.Drawing.Size(172, 21);
            this.Edit_CheckBillNo.TabIndex = 38;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(44, 126);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 37;
            this.labelControl19.Text = "验收地点";
            // 
            // Edit_CheckAddr
            // 
            this.Edit_CheckAddr.AllowDrop = true;
            this.Edit_CheckAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CheckAddr", true));
            this.Edit_CheckAddr.Location = new System.Drawing.Point(104, 123);
            this.Edit_CheckAddr.Name = "Edit_CheckAddr";
            this.Edit_CheckAddr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.Edit_CheckAddr.Properties.ReadOnly = true;
            this.Edit_CheckAddr.Size = new System.Drawing.Size(172, 21);
            this.Edit_CheckAddr.TabIndex = 36;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(594, 99);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 35;
            this.labelControl18.Text = "生产单位";
            // 
            // Edit_Factory
            // 
            this.Edit_Factory.AllowDrop = true;
            this.Edit_Factory.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Factory", true));
            this.Edit_Factory.Location = new System.Drawing.Point(654, 96);
            this.Edit_Factory.Name = "Edit_Factory";
            this.Edit_Factory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.Edit_Factory.Size = new System.Drawing.Size(172, 21);
            this.Edit_Factory.TabIndex = 34;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(307, 99);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(55, 14);
            this.labelControl17.TabIndex = 33;
            this.labelControl17.Text = "实收数量*";
            // 
            // edit_MatAmount
            // 
            this.edit_MatAmount.AllowDrop = true;
            this.edit_MatAmount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Amount", true));
            this.edit_MatAmount.Location = new System.Drawing.Point(374, 96);
            this.edit_MatAmount.Name = "edit_MatAmount";
            this.edit_MatAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.edit_MatAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edit_MatAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.edit_MatAmount.Properties.EditFormat.FormatString = "#,##0.##";
            this.edit_MatAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edit_MatAmount.Size = new System.Drawing.Size(172, 21);
            this.edit_MatAmount.TabIndex = 32;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(617, 72);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(24, 14);
            this.labelControl16.TabIndex = 31;
            this.labelControl16.Text = "单位";
            // 
            // Edit_MatUnits
            // 
            this.Edit_MatUnits.AllowDrop = true;
            this.Edit_MatUnits.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "MatUnits", true));
            this.Edit_MatUnits.Location = new System.Drawing.Point(654, 69);
            this.Edit_MatUnits.Name = "Edit_MatUnits";
            this.Edit_MatUnits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.Edit_MatUnits.Properties.ReadOnly = true;
            this.Edit_MatUnits.Size = new System.Drawing.Size(172, 21);
            this.Edit_MatUnits.TabIndex = 30;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(338, 72);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 29;
            this.labelControl11.Text = "规格";
            // 
            // Edit_MatType
            // 
            this.Edit_MatType.AllowDrop = true;
            this.Edit_MatType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "MatType", true));
            this.Edit_MatType.Location = new System.Drawing.Point(374, 69);
            this.Edit_MatType.Name = "Edit_MatType";
            this.Edit_MatType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.Edit_MatType.Properties.ReadOnly = true;
            this.Edit_MatType.Size = new System.Drawing.Size(172, 21);
            this.Edit_MatType.TabIndex = 28;
            // 
            // edit_MatName
            // 
            this.edit_MatName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "MatName", true));
            this.edit_MatName.Location = new System.Drawing.Point(104, 69);
            this.edit_MatName.Name = "edit_MatName";
            this.edit_MatName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edit_MatName.Properties.ReadOnly = true;
            this.edit_MatName.Size = new System.Drawing.Size(172, 21);
            this.edit_MatName.TabIndex = 27;
            this.edit_MatName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edit_MatName_ButtonClick);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(43, 72);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(55, 14);
            this.labelControl10.TabIndex = 26;
            this.labelControl10.Text = "材料名称*";
            // 
            // cbo_Suply
            // 
            this.cbo_Suply.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.bindingSource1, "SupplyMode", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "0", "N0"));
            this.cbo_Suply.EditValue = "项目采购";
            this.cbo_Suply.Location = new System.Drawing.Point(104, 44);
            this.cbo_Suply.Name = "cbo_Suply";
            this.cbo_Suply.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbo_Suply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_Suply.Properties.Items.AddRange(new object[] {
            "集中采购",
            "材料工程公司",
            "项目采购",
            "甲方供应"});
            this.cbo_Suply.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_Suply.Size = new System.Drawing.Size(172, 21);
            this.cbo_Suply.TabIndex = 4;
            this.cbo_Suply.SelectedIndexChanged += new System.EventHandler(this.cbo_Suply_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(43, 45);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(55, 14);
            this.labelControl3.TabIndex = 25;
            this.labelControl3.Text = "供应方式*";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(593, 43);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 23;
            this.labelControl5.Text = "供货单位";
            // 
            // Edit_SupplyUnitName
            // 
            this.Edit_SupplyUnitName.AllowDrop = true;
            this.Edit_SupplyUnitName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "UnitName", true));
            this.Edit_SupplyUnitName.Location = new System.Drawing.Point(654, 42);
            this.Edit_SupplyUnitName.Name = "Edit_SupplyUnitName";
            this.Edit_SupplyUnitName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.Edit_SupplyUnitName.Size = new System.Drawing.Size(172, 21);
            this.Edit_SupplyUnitName.TabIndex = 6;
            this.Edit_SupplyUnitName.EditValueChanged += new System.EventHandler(this.buttonEdit4_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(314, 43);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 21;
            this.labelControl4.Text = "合同编码";
            // 
            // Edit_ContractCode
            // 
            this.Edit_ContractCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ContractCode", true));
            this.Edit_ContractCode.Location = new System.Drawing.Point(374, 42);
            this.Edit_ContractCode.Name = "Edit_ContractCode";
            this.Edit_ContractCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "选择合同"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("Edit_ContractCode.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "查看合同")});
            this.Edit_ContractCode.Properties.ReadOnly = true;
            this.Edit_ContractCode.Size = new System.Drawing.Size(172, 21);
            this.Edit_ContractCode.TabIndex = 5;
            this.Edit_ContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_ContractCode_ButtonClick);
            // 
            // label_BizDate
            // 
            this.label_BizDate.Location = new System.Drawing.Point(591, 16);
            this.label_BizDate.Name = "label_BizDate";
            this.label_BizDate.Size = new System.Drawing.Size(55, 14);
            this.label_BizDate.TabIndex = 19;
            this.label_BizDate.Text = "检验日期*";
            // 
            // Date_BizDate
            // 
            this.Date_BizDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BizDate", true));
            this.Date_BizDate.EditValue = null;
            this.Date_BizDate.Location = new System.Drawing.Point(654, 16);
            this.Date_BizDate.Name = "Date_BizDate";
            this.Date_BizDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_BizDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_BizDate.Size = new System.Drawing.Size(172, 21);
            this.Date_BizDate.TabIndex = 3;
            // 
            // Edit_StorageName
            // 
            this.Edit_StorageName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "StorageName", true));
            this.Edit_StorageName.Location = new System.Drawing.Point(374, 17);
            this.Edit_StorageName.Name = "Edit_StorageName";
            this.Edit_StorageName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.Edit_StorageName.Properties.ReadOnly = true;
            this.Edit_StorageName.Size = new System.Drawing.Size(172, 21);
            this.Edit_StorageName.TabIndex = 2;
            this.Edit_StorageName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_StorageName_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(313, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 14);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "仓库名称*";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(31, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 14);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "检验单编号*";
            // 
            // Edit_Code
            // 
            this.Edit_Code.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Code", true));
            this.Edit_Code.Location = new System.Drawing.Point(104, 15);
            this.Edit_Code.Name = "Edit_Code";
            this.Edit_Code.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, ((System.Drawing.Image)(resources.GetObject("Edit_Code.Properties.Buttons"))), null)});
            this.Edit_Code.Size = new System.Drawing.Size(172, 23);
            this.Edit_Code.TabIndex = 1;
            this.Edit_Code.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Code_ButtonClick);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Bottom.Controls.Add(this.comboBoxEdit1);
            this.panel_Bottom.Controls.Add(this.labelControl14);
            this.panel_Bottom.Controls.Add(this.date_ReportDate);
            this.panel_Bottom.Controls.Add(this.labelControl15);
            this.panel_Bottom.Controls.Add(this.Edit_ReportMan);
            this.panel_Bottom.Controls.Add(this.Edit_Memo);
            this.panel_Bottom.Controls.Add(this.labelControl13);
            this.panel_Bottom.Controls.Add(this.Edit_DealInfo);
            this.panel_Bottom.Controls.Add(this.labelControl12);
            this.panel_Bottom.Controls.Add(this.labelControl8);
            this.panel_Bottom.Controls.Add(this.Edit_CheckMan);
            this.panel_Bottom.Controls.Add(this.labelControl6);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 386);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(883, 102);
            this.panel_Bottom.TabIndex = 15;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "QualityState", true));
            this.comboBoxEdit1.EditValue = "合格";
            this.comboBoxEdit1.Location = new System.Drawing.Point(104, 7);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "合格",
            "不合格"});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.ShowToolTips = false;
            this.comboBoxEdit1.Size = new System.Drawing.Size(134, 21);
            this.comboBoxEdit1.TabIndex = 44;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(645, 61);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(55, 14);
            this.labelControl14.TabIndex = 40;
            this.labelControl14.Text = "制单日期*";
            // 
            // date_ReportDate
            // 
            this.date_ReportDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ReportDate", true));
            this.date_ReportDate.EditValue = null;
            this.date_ReportDate.Location = new System.Drawing.Point(708, 61);
            this.date_ReportDate.Name = "date_ReportDate";
            this.date_ReportDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_ReportDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.date_ReportDate.Size = new System.Drawing.Size(118, 21);
            this.date_ReportDate.TabIndex = 39;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(454, 62);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 38;
            this.labelControl15.Text = "制单人";
            // 
            // Edit_ReportMan
            // 
            this.Edit_ReportMan.AllowDrop = true;
            this.Edit_ReportMan.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ReportPerson", true));
            this.Edit_ReportMan.Location = new System.Drawing.Point(498, 61);
            this.Edit_ReportMan.Name = "Edit_ReportMan";
            this.Edit_ReportMan.Size = new System.Drawing.Size(124, 21);
            this.Edit_ReportMan.TabIndex = 16;
            // 
            // Edit_Memo
            // 
            this.Edit_Memo.AllowDrop = true;
            this.Edit_Memo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Memo", true));
            this.Edit_Memo.Location = new System.Drawing.Point(104, 34);
            this.Edit_Memo.Name = "Edit_Memo";
            this.Edit_Memo.Size = new System.Drawing.Size(722, 21);
            this.Edit_Memo.TabIndex = 13;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(244, 10);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(96, 14);
            this.labelControl13.TabIndex = 33;
            this.labelControl13.Text = "不合格品处理情况";
            // 
            // Edit_DealInfo
            // 
            this.Edit_DealInfo.AllowDrop = true;
            this.Edit_DealInfo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "DealInfo", true));
            this.Edit_DealInfo.Location = new System.Drawing.Point(346, 7);
            this.Edit_DealInfo.Name = "Edit_DealInfo";
            this.Edit_DealInfo.Size = new System.Drawing.Size(480, 21);
            this.Edit_DealInfo.TabIndex = 11;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(48, 7);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 31;
            this.labelControl12.Text = "质量状态";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(261, 62);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 27;
            this.labelControl8.Text = "检验人";
            // 
            // Edit_CheckMan
            // 
            this.Edit_CheckMan.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CheckMan", true));
            this.Edit_CheckMan.Location = new System.Drawing.Point(305, 61);
            this.Edit_CheckMan.Name = "Edit_CheckMan";
            this.Edit_CheckMan.Size = new System.Drawing.Size(124, 21);
            this.Edit_CheckMan.TabIndex = 15;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(72, 41);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 24;
            this.labelControl6.Text = "备注";
            // 
            // groupControl1
            // 
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl1.Controls.Add(this.groupBox1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 157);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(883, 229);
            this.groupControl1.TabIndex = 16;
            this.groupControl1.Text = "材料清单";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Edit_CheckRecord);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(883, 229);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "验证记录";
            // 
            // Edit_CheckRecord
            // 
            this.Edit_CheckRecord.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CheckRecord", true));
            this.Edit_CheckRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Edit_CheckRecord.EditValue = "按公司要求详见附件";
            this.Edit_CheckRecord.Location = new System.Drawing.Point(3, 18);
            this.Edit_CheckRecord.Name = "Edit_CheckRecord";
            this.Edit_CheckRecord.Size = new System.Drawing.Size(877, 208);
            this.Edit_CheckRecord.TabIndex = 44;
            // 
            // AQMatInStorageCheckCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panel_Bottom);
            this.Controls.Add(this.panel_Top);
            this.Name = "AQMatInStorageCheckCtrl";
            this.Size = new System.Drawing.Size(883, 488);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Top)).EndInit();
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QualityNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CheckBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CheckAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Factory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit_MatAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MatUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_MatType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edit_MatName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Suply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SupplyUnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_StorageName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Bottom)).EndInit();
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ReportDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ReportDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReportMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_DealInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CheckMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CheckRecord.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        public DevExpress.XtraEditors.PanelControl panel_Top;
        public DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.ButtonEdit Edit_SupplyUnitName;
        public DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.ButtonEdit Edit_ContractCode;
        public DevExpress.XtraEditors.LabelControl label_BizDate;
        public DevExpress.XtraEditors.DateEdit Date_BizDate;
        public DevExpress.XtraEditors.ButtonEdit Edit_StorageName;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.ButtonEdit Edit_Code;
        public DevExpress.XtraEditors.PanelControl panel_Bottom;
        public DevExpress.XtraEditors.GroupControl groupControl1;
        public DevExpress.XtraEditors.LabelControl labelControl8;
        public DevExpress.XtraEditors.TextEdit Edit_CheckMan;
        public DevExpress.XtraEditors.LabelControl labelControl6;
        public System.Windows.Forms.BindingSource bindingSource1;
        public DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.TextEdit Edit_ReportMan;
        public DevExpress.XtraEditors.TextEdit Edit_Memo;
        public DevExpress.XtraEditors.LabelControl labelControl13;
        public DevExpress.XtraEditors.TextEdit Edit_DealInfo;
        public DevExpress.XtraEditors.LabelControl labelControl12;
        protected DevExpress.XtraEditors.ComboBoxEdit cbo_Suply;
        public DevExpress.XtraEditors.ButtonEdit Edit_MatType;
        public DevExpress.XtraEditors.ButtonEdit edit_MatName;
        public DevExpress.XtraEditors.LabelControl labelControl10;
        public DevExpress.XtraEditors.LabelControl labelControl11;
        public DevExpress.XtraEditors.LabelControl labelControl16;
        public DevExpress.XtraEditors.ButtonEdit Edit_MatUnits;
        public DevExpress.XtraEditors.LabelControl labelControl17;
        public DevExpress.XtraEditors.ButtonEdit edit_MatAmount;
        public DevExpress.XtraEditors.LabelControl labelControl19;
        public DevExpress.XtraEditors.ButtonEdit Edit_CheckAddr;
        public DevExpress.XtraEditors.LabelControl labelControl18;
        public DevExpress.XtraEditors.ButtonEdit Edit_Factory;
        public DevExpress.XtraEditors.LabelControl labelControl20;
        public DevExpress.XtraEditors.ButtonEdit Edit_CheckBillNo;
        public DevExpress.XtraEditors.LabelControl labelControl21;
        public DevExpress.XtraEditors.ButtonEdit Edit_QualityNo;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.MemoEdit Edit_CheckRecord;
        public DevExpress.XtraEditors.LabelControl labelControl14;
        public DevExpress.XtraEditors.DateEdit date_ReportDate;
        public DevExpress.XtraEditors.LabelControl labelControl7;
        protected DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
    }
}
