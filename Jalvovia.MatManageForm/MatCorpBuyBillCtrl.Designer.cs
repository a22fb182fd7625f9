namespace Jalvovia.MatManageForm
{
	partial class MatCorpBuyBillCtrl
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MatCorpBuyBillCtrl));
			this.panel_Top = new DevExpress.XtraEditors.PanelControl();
			this.Edit_BillNo = new DevExpress.XtraEditors.ButtonEdit();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.cbo_Suply = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.Edit_PrjName = new DevExpress.XtraEditors.ButtonEdit();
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
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.Edit_ReceiveMan = new DevExpress.XtraEditors.TextEdit();
			this.Edit_Memo = new DevExpress.XtraEditors.TextEdit();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.Edit_Person = new DevExpress.XtraEditors.TextEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.Edit_CheckMan = new DevExpress.XtraEditors.TextEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.Edit_MatManager = new DevExpress.XtraEditors.TextEdit();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.grid_Edit = new DevExpress.XtraGrid.GridControl();
			this.subListBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colMatCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMatName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMatUnits = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMatType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMatQuality = new DevExpress.XtraGrid.Columns.GridColumn();
			this.regEdit_MatQuality = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.colMatAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.regAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colMatAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMatPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.regPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.regTotalPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.regComb_MatQuality = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			((System.ComponentModel.ISupportInitialize)(this.panel_Top)).BeginInit();
			this.panel_Top.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Edit_BillNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbo_Suply.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_SupplyUnitName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_StorageName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel_Bottom)).BeginInit();
			this.panel_Bottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_ReceiveMan.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Person.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_CheckMan.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_MatManager.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid_Edit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.subListBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.regEdit_MatQuality)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.regAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.regPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.regTotalPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.regComb_MatQuality)).BeginInit();
			this.SuspendLayout();
			// 
			// panel_Top
			// 
			this.panel_Top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panel_Top.Controls.Add(this.Edit_BillNo);
			this.panel_Top.Controls.Add(this.labelControl11);
			this.panel_Top.Controls.Add(this.labelControl10);
			this.panel_Top.Controls.Add(this.cbo_Suply);
			this.panel_Top.Controls.Add(this.labelControl3);
			this.panel_Top.Controls.Add(this.Edit_PrjName);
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
			this.panel_Top.Size = new System.Drawing.Size(883, 113);
			this.panel_Top.TabIndex = 14;
			// 
			// Edit_BillNo
			// 
			this.Edit_BillNo.AllowDrop = true;
			this.Edit_BillNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "BillNo", true));
			this.Edit_BillNo.Location = new System.Drawing.Point(374, 73);
			this.Edit_BillNo.Name = "Edit_BillNo";
			this.Edit_BillNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)))});
			this.Edit_BillNo.Size = new System.Drawing.Size(172, 21);
			this.Edit_BillNo.TabIndex = 29;
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataSource = typeof(Jalvovia.MatManageBiz.MatCorpBuyBillInstanceBiz);
			this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
			this.bindingSource1.CurrentItemChanged += new System.EventHandler(this.bindingSource1_CurrentItemChanged);
			this.bindingSource1.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bindingSource1_ListChanged);
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(314, 74);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(48, 14);
			this.labelControl11.TabIndex = 28;
			this.labelControl11.Text = "发票号码";
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(41, 74);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(55, 14);
			this.labelControl10.TabIndex = 27;
			this.labelControl10.Text = "领料单位*";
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
            "公司建材部",
            "项目采购",
            "甲方供应"});
			this.cbo_Suply.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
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
			// Edit_PrjName
			// 
			this.Edit_PrjName.AllowDrop = true;
			this.Edit_PrjName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PrjName", true));
			this.Edit_PrjName.Enabled = false;
			this.Edit_PrjName.Location = new System.Drawing.Point(104, 73);
			this.Edit_PrjName.Name = "Edit_PrjName";
			this.Edit_PrjName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)))});
			this.Edit_PrjName.Size = new System.Drawing.Size(172, 21);
			this.Edit_PrjName.TabIndex = 7;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)))});
			this.Edit_SupplyUnitName.Properties.ReadOnly = true;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("Edit_ContractCode.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "查看合同")});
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
			this.label_BizDate.Text = "制单日期*";
			// 
			// Date_BizDate
			// 
			this.Date_BizDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BizDate", true));
			this.Date_BizDate.EditValue = null;
			this.Date_BizDate.Enabled = false;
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
			this.Edit_StorageName.Location = new System.Drawing.Point(374, 15);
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
			this.labelControl1.Location = new System.Drawing.Point(44, 16);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(55, 14);
			this.labelControl1.TabIndex = 15;
			this.labelControl1.Text = "表单编号*";
			// 
			// Edit_Code
			// 
			this.Edit_Code.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Code", true));
			this.Edit_Code.Enabled = false;
			this.Edit_Code.Location = new System.Drawing.Point(104, 15);
			this.Edit_Code.Name = "Edit_Code";
			this.Edit_Code.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, ((System.Drawing.Image)(resources.GetObject("Edit_Code.Properties.Buttons"))), ((DevExpress.Utils.SuperToolTip)(null)))});
			this.Edit_Code.Properties.ReadOnly = true;
			this.Edit_Code.Size = new System.Drawing.Size(172, 23);
			this.Edit_Code.TabIndex = 1;
			this.Edit_Code.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Code_ButtonPressed);
			// 
			// panel_Bottom
			// 
			this.panel_Bottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panel_Bottom.Controls.Add(this.labelControl12);
			this.panel_Bottom.Controls.Add(this.textEdit1);
			this.panel_Bottom.Controls.Add(this.labelControl15);
			this.panel_Bottom.Controls.Add(this.Edit_ReceiveMan);
			this.panel_Bottom.Controls.Add(this.Edit_Memo);
			this.panel_Bottom.Controls.Add(this.labelControl9);
			this.panel_Bottom.Controls.Add(this.Edit_Person);
			this.panel_Bottom.Controls.Add(this.labelControl8);
			this.panel_Bottom.Controls.Add(this.Edit_CheckMan);
			this.panel_Bottom.Controls.Add(this.labelControl7);
			this.panel_Bottom.Controls.Add(this.labelControl6);
			this.panel_Bottom.Controls.Add(this.Edit_MatManager);
			this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_Bottom.Location = new System.Drawing.Point(0, 397);
			this.panel_Bottom.Name = "panel_Bottom";
			this.panel_Bottom.Size = new System.Drawing.Size(883, 91);
			this.panel_Bottom.TabIndex = 15;
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point(217, 50);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(24, 14);
			this.labelControl12.TabIndex = 40;
			this.labelControl12.Text = "记账";
			// 
			// textEdit1
			// 
			this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Accountant", true));
			this.textEdit1.Location = new System.Drawing.Point(247, 49);
			this.textEdit1.Name = "textEdit1";
			this.textEdit1.Size = new System.Drawing.Size(82, 21);
			this.textEdit1.TabIndex = 39;
			// 
			// labelControl15
			// 
			this.labelControl15.Location = new System.Drawing.Point(488, 52);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(48, 14);
			this.labelControl15.TabIndex = 38;
			this.labelControl15.Text = "采购发料";
			// 
			// Edit_ReceiveMan
			// 
			this.Edit_ReceiveMan.AllowDrop = true;
			this.Edit_ReceiveMan.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "StorageMan", true));
			this.Edit_ReceiveMan.Location = new System.Drawing.Point(727, 49);
			this.Edit_ReceiveMan.Name = "Edit_ReceiveMan";
			this.Edit_ReceiveMan.Size = new System.Drawing.Size(99, 21);
			this.Edit_ReceiveMan.TabIndex = 16;
			// 
			// Edit_Memo
			// 
			this.Edit_Memo.AllowDrop = true;
			this.Edit_Memo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Memo", true));
			this.Edit_Memo.Location = new System.Drawing.Point(104, 17);
			this.Edit_Memo.Name = "Edit_Memo";
			this.Edit_Memo.Size = new System.Drawing.Size(722, 21);
			this.Edit_Memo.TabIndex = 13;
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(685, 52);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(36, 14);
			this.labelControl9.TabIndex = 29;
			this.labelControl9.Text = "收料人";
			// 
			// Edit_Person
			// 
			this.Edit_Person.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "MatMan", true));
			this.Edit_Person.Location = new System.Drawing.Point(542, 49);
			this.Edit_Person.Name = "Edit_Person";
			this.Edit_Person.Size = new System.Drawing.Size(87, 21);
			this.Edit_Person.TabIndex = 17;
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(359, 52);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(24, 14);
			this.labelControl8.TabIndex = 27;
			this.labelControl8.Text = "验收";
			// 
			// Edit_CheckMan
			// 
			this.Edit_CheckMan.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "QualityMan", true));
			this.Edit_CheckMan.Location = new System.Drawing.Point(389, 49);
			this.Edit_CheckMan.Name = "Edit_CheckMan";
			this.Edit_CheckMan.Size = new System.Drawing.Size(84, 21);
			this.Edit_CheckMan.TabIndex = 15;
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(72, 50);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(24, 14);
			this.labelControl7.TabIndex = 25;
			this.labelControl7.Text = "主管";
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(72, 18);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(24, 14);
			this.labelControl6.TabIndex = 24;
			this.labelControl6.Text = "备注";
			// 
			// Edit_MatManager
			// 
			this.Edit_MatManager.AllowDrop = true;
			this.Edit_MatManager.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "StorageManager", true));
			this.Edit_MatManager.Location = new System.Drawing.Point(104, 49);
			this.Edit_MatManager.Name = "Edit_MatManager";
			this.Edit_MatManager.Size = new System.Drawing.Size(81, 21);
			this.Edit_MatManager.TabIndex = 14;
			// 
			// groupControl1
			// 
			this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.groupControl1.Controls.Add(this.grid_Edit);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(0, 113);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(883, 284);
			this.groupControl1.TabIndex = 16;
			this.groupControl1.Text = "材料清单";
			// 
			// grid_Edit
			// 
			this.grid_Edit.DataSource = this.subListBindingSource;
			this.grid_Edit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid_Edit.Location = new System.Drawing.Point(0, 0);
			this.grid_Edit.MainView = this.gridView1;
			this.grid_Edit.Name = "grid_Edit";
			this.grid_Edit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.regEdit_MatQuality,
            this.regPrice,
            this.regTotalPrice,
            this.regAmount,
            this.regComb_MatQuality});
			this.grid_Edit.Size = new System.Drawing.Size(883, 284);
			this.grid_Edit.TabIndex = 9;
			this.grid_Edit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// subListBindingSource
			// 
			this.subListBindingSource.DataMember = "SubList";
			this.subListBindingSource.DataSource = this.bindingSource1;
			// 
			// gridView1
			// 
			this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMatCode,
            this.colMatName,
            this.colMatUnits,
            this.colMatType,
            this.colMatQuality,
            this.colMatAmount,
            this.colMatAmount1,
            this.colMatPrice,
            this.colTotalPrice,
            this.colMemo});
			this.gridView1.GridControl = this.grid_Edit;
			this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "MatCode", this.colMatCode, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", this.colMatAmount, "#,##0.0000"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalPrice", this.colTotalPrice, "#,##0.00")});
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
			this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
			this.gridView1.OptionsView.EnableAppearanceOddRow = true;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// colMatCode
			// 
			this.colMatCode.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
			this.colMatCode.AppearanceCell.Options.UseForeColor = true;
			this.colMatCode.AppearanceHeader.Options.UseTextOptions = true;
			this.colMatCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colMatCode.Caption = "编码";
			this.colMatCode.FieldName = "MatCode";
			this.colMatCode.Name = "colMatCode";
			this.colMatCode.OptionsColumn.AllowEdit = false;
			this.colMatCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
			this.colMatCode.Visible = true;
			this.colMatCode.VisibleIndex = 0;
			this.colMatCode.Width = 80;
			// 
			// colMatName
			// 
			this.colMatName.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
			this.colMatName.AppearanceCell.Options.UseForeColor = true;
			this.colMatName.AppearanceHeader.Options.UseTextOptions = true;
			this.colMatName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colMatName.Caption = "名称";
			this.colMatName.FieldName = "MatName";
			this.colMatName.Name = "colMatName";
			this.colMatName.OptionsColumn.AllowEdit = false;
			this.colMatName.Visible = true;
			this.colMatName.VisibleIndex = 1;
			this.colMatName.Width = 136;
			// 
			// colMatUnits
			// 
			this.colMatUnits.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
			this.colMatUnits.AppearanceCell.Options.UseForeColor = true;
			this.colMatUnits.AppearanceHeader.Options.UseTextOptions = true;
			this.colMatUnits.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colMatUnits.Caption = "单位";
			this.colMatUnits.FieldName = "MatUnits";
			this.colMatUnits.Name = "colMatUnits";
			this.colMatUnits.OptionsColumn.AllowEdit = false;
			this.colMatUnits.Visible = true;
			this.colMatUnits.VisibleIndex = 2;
			this.colMatUnits.Width = 70;
			// 
			// colMatType
			// 
			this.colMatType.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
			this.colMatType.AppearanceCell.Options.UseForeColor = true;
			this.colMatType.AppearanceHeader.Options.UseTextOptions = true;
			this.colMatType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colMatType.Caption = "规格";
			this.colMatType.FieldName = "MatType";
			this.colMatType.Name = "colMatType";
			this.colMatType.OptionsColumn.AllowEdit = false;
			this.colMatType.Visible = true;
			this.colMatType.VisibleIndex = 3;
			this.colMatType.Width = 69;
			// 
			// colMatQuality
			// 
			this.colMatQuality.AppearanceHeader.Options.UseTextOptions = true;
			this.colMatQuality.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colMatQuality.Caption = "材质";
			this.colMatQuality.ColumnEdit = this.regEdit_MatQuality;
			this.colMatQuality.FieldName = "MatQuality";
			this.colMatQuality.Name = "colMatQuality";
			this.colMatQuality.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
			this.colMatQuality.Visible = true;
			this.colMatQuality.VisibleIndex = 4;
			// 
			// regEdit_MatQuality
			// 
			this.regEdit_MatQuality.AutoHeight = false;
			this.regEdit_MatQuality.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
			this.regEdit_MatQuality.Name = "regEdit_MatQuality";
			this.regEdit_MatQuality.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.regEdit_MatQuality_ButtonClick);
			// 
			// colMatAmount
			// 
			this.colMatAmount.AppearanceCell.Options.UseTextOptions = true;
			this.colMatAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colMatAmount.AppearanceHeader.Options.UseTextOptions = true;
			this.colMatAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colMatAmount.Caption = "实收数量";
			this.colMatAmount.ColumnEdit = this.regAmount;
			this.colMatAmount.DisplayFormat.FormatString = "#,##0.00##";
			this.colMatAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colMatAmount.FieldName = "Amount";
			this.colMatAmount.ImageAlignment = System.Drawing.StringAlignment.Far;
			this.colMatAmount.Name = "colMatAmount";
			this.colMatAmount.OptionsColumn.AllowEdit = false;
			this.colMatAmount.SummaryItem.DisplayFormat = "{0:#,##0.0000}";
			this.colMatAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colMatAmount.Visible = true;
			this.colMatAmount.VisibleIndex = 6;
			// 
			// regAmount
			// 
			this.regAmount.AutoHeight = false;
			this.regAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.regAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.regAmount.Name = "regAmount";
			this.regAmount.Modified += new System.EventHandler(this.regAmount_Modified);
			this.regAmount.Leave += new System.EventHandler(this.regAmount_Leave);
			// 
			// colMatAmount1
			// 
			this.colMatAmount1.AppearanceCell.Options.UseTextOptions = true;
			this.colMatAmount1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colMatAmount1.AppearanceHeader.Options.UseTextOptions = true;
			this.colMatAmount1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colMatAmount1.Caption = "实发数量";
			this.colMatAmount1.DisplayFormat.FormatString = "#,##0.00##";
			this.colMatAmount1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colMatAmount1.FieldName = "Amount1";
			this.colMatAmount1.Name = "colMatAmount1";
			this.colMatAmount1.OptionsColumn.AllowEdit = false;
			this.colMatAmount1.SummaryItem.DisplayFormat = "{0:#,##0.0000}";
			this.colMatAmount1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colMatAmount1.Visible = true;
			this.colMatAmount1.VisibleIndex = 5;
			this.colMatAmount1.Width = 72;
			// 
			// colMatPrice
			// 
			this.colMatPrice.AppearanceCell.Options.UseTextOptions = true;
			this.colMatPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colMatPrice.AppearanceHeader.Options.UseTextOptions = true;
			this.colMatPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colMatPrice.Caption = "单价";
			this.colMatPrice.ColumnEdit = this.regPrice;
			this.colMatPrice.DisplayFormat.FormatString = "#,##0.00##";
			this.colMatPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colMatPrice.FieldName = "Price";
			this.colMatPrice.ImageAlignment = System.Drawing.StringAlignment.Far;
			this.colMatPrice.Name = "colMatPrice";
			this.colMatPrice.OptionsColumn.AllowEdit = false;
			this.colMatPrice.Visible = true;
			this.colMatPrice.VisibleIndex = 7;
			this.colMatPrice.Width = 59;
			// 
			// regPrice
			// 
			this.regPrice.AutoHeight = false;
			this.regPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.regPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.regPrice.Name = "regPrice";
			this.regPrice.Modified += new System.EventHandler(this.regPrice_Modified);
			this.regPrice.Leave += new System.EventHandler(this.regPrice_Leave);
			// 
			// colTotalPrice
			// 
			this.colTotalPrice.AppearanceCell.Options.UseTextOptions = true;
			this.colTotalPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colTotalPrice.AppearanceHeader.Options.UseTextOptions = true;
			this.colTotalPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colTotalPrice.Caption = "金额";
			this.colTotalPrice.ColumnEdit = this.regTotalPrice;
			this.colTotalPrice.DisplayFormat.FormatString = "#,##0.00";
			this.colTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colTotalPrice.FieldName = "TotalPrice";
			this.colTotalPrice.ImageAlignment = System.Drawing.StringAlignment.Far;
			this.colTotalPrice.Name = "colTotalPrice";
			this.colTotalPrice.OptionsColumn.AllowEdit = false;
			this.colTotalPrice.SummaryItem.DisplayFormat = "{0:#,##0.00}";
			this.colTotalPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colTotalPrice.Visible = true;
			this.colTotalPrice.VisibleIndex = 8;
			this.colTotalPrice.Width = 73;
			// 
			// regTotalPrice
			// 
			this.regTotalPrice.AutoHeight = false;
			this.regTotalPrice.Name = "regTotalPrice";
			this.regTotalPrice.Modified += new System.EventHandler(this.regTotalPrice_Modified);
			this.regTotalPrice.Leave += new System.EventHandler(this.regTotalPrice_Leave);
			// 
			// colMemo
			// 
			this.colMemo.AppearanceHeader.Options.UseTextOptions = true;
			this.colMemo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colMemo.Caption = "备注";
			this.colMemo.FieldName = "Memo";
			this.colMemo.Name = "colMemo";
			this.colMemo.Visible = true;
			this.colMemo.VisibleIndex = 9;
			this.colMemo.Width = 190;
			// 
			// regComb_MatQuality
			// 
			this.regComb_MatQuality.AutoHeight = false;
			this.regComb_MatQuality.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.regComb_MatQuality.ImmediatePopup = true;
			this.regComb_MatQuality.Name = "regComb_MatQuality";
			this.regComb_MatQuality.PopupFormMinSize = new System.Drawing.Size(0, 200);
			this.regComb_MatQuality.PopupSizeable = true;
			this.regComb_MatQuality.KeyDown += new System.Windows.Forms.KeyEventHandler(this.regComb_MatQuality_KeyDown);
			this.regComb_MatQuality.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.regComb_MatQuality_ButtonClick);
			this.regComb_MatQuality.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.regComb_MatQuality_ButtonClick);
			this.regComb_MatQuality.Popup += new System.EventHandler(this.regComb_MatQuality_Popup);
			// 
			// MatCorpBuyBillCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.panel_Bottom);
			this.Controls.Add(this.panel_Top);
			this.Name = "MatCorpBuyBillCtrl";
			this.Size = new System.Drawing.Size(883, 488);
			((System.ComponentModel.ISupportInitialize)(this.panel_Top)).EndInit();
			this.panel_Top.ResumeLayout(false);
			this.panel_Top.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Edit_BillNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbo_Suply.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_SupplyUnitName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_StorageName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel_Bottom)).EndInit();
			this.panel_Bottom.ResumeLayout(false);
			this.panel_Bottom.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_ReceiveMan.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Person.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_CheckMan.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_MatManager.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grid_Edit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.subListBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.regEdit_MatQuality)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.regAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.regPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.regTotalPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.regComb_MatQuality)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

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
		public DevExpress.XtraEditors.TextEdit Edit_MatManager;
		public DevExpress.XtraEditors.GroupControl groupControl1;
		public DevExpress.XtraEditors.LabelControl labelControl9;
		public DevExpress.XtraEditors.TextEdit Edit_Person;
		public DevExpress.XtraEditors.LabelControl labelControl8;
		public DevExpress.XtraEditors.TextEdit Edit_CheckMan;
		public DevExpress.XtraEditors.LabelControl labelControl7;
		public DevExpress.XtraEditors.LabelControl labelControl6;
		public DevExpress.XtraGrid.GridControl grid_Edit;
		public System.Windows.Forms.BindingSource bindingSource1;
		public System.Windows.Forms.BindingSource subListBindingSource;
		public DevExpress.XtraEditors.LabelControl labelControl3;
		public DevExpress.XtraEditors.ButtonEdit Edit_PrjName;
		public DevExpress.XtraEditors.LabelControl labelControl11;
		public DevExpress.XtraEditors.LabelControl labelControl10;
		protected DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit regEdit_MatQuality;
		public DevExpress.XtraEditors.LabelControl labelControl15;
		public DevExpress.XtraEditors.TextEdit Edit_ReceiveMan;
		public DevExpress.XtraEditors.TextEdit Edit_Memo;
		protected DevExpress.XtraEditors.ComboBoxEdit cbo_Suply;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit regPrice;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit regTotalPrice;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit regAmount;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox regComb_MatQuality;
		public DevExpress.XtraEditors.ButtonEdit Edit_BillNo;
		public DevExpress.XtraEditors.LabelControl labelControl12;
		public DevExpress.XtraEditors.TextEdit textEdit1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colMatCode;
		private DevExpress.XtraGrid.Columns.GridColumn colMatName;
		private DevExpress.XtraGrid.Columns.GridColumn colMatUnits;
		private DevExpress.XtraGrid.Columns.GridColumn colMatType;
		private DevExpress.XtraGrid.Columns.GridColumn colMatQuality;
		private DevExpress.XtraGrid.Columns.GridColumn colMatAmount;
		private DevExpress.XtraGrid.Columns.GridColumn colMatAmount1;
		private DevExpress.XtraGrid.Columns.GridColumn colMatPrice;
		private DevExpress.XtraGrid.Columns.GridColumn colTotalPrice;
		private DevExpress.XtraGrid.Columns.GridColumn colMemo;
	}
}
