namespace Jalvovia.FoundationForm.Subcontractor
{
    partial class SubContractorDetailCtrl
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
            this.Edit_FenBaoType = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.cbox_EvaluationType = new DevExpress.XtraEditors.LookUpEdit();
            this.cbox_Year = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.DbGrid = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btntsAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.btntsDel = new System.Windows.Forms.ToolStripMenuItem();
            this.managerListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTeamManager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTeamManagerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTeamManagerTell = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConstructionManager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConstructionManagerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConstructionManagerTell = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQualityManager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQualityManagerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQualityManagerTell = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSafeManager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSafeManagerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSafeManagerTell = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_AptnessGrade = new DevExpress.XtraEditors.TextEdit();
            this.Edit_BankNo = new DevExpress.XtraEditors.TextEdit();
            this.Edit_ReputationGrade = new DevExpress.XtraEditors.TextEdit();
            this.Edit_Bank = new DevExpress.XtraEditors.TextEdit();
            this.Edit_ConstructionScope = new DevExpress.XtraEditors.TextEdit();
            this.Edit_Aptness = new DevExpress.XtraEditors.TextEdit();
            this.Edit_QuaGrade = new DevExpress.XtraEditors.TextEdit();
            this.Edit_licenseCode = new DevExpress.XtraEditors.TextEdit();
            this.Edit_Address = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_licenseRegist = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Corporation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Money = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Code = new DevExpress.XtraEditors.TextEdit();
            this.Edit_Memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.Edit_Name = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_FenBaoType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_EvaluationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_Year.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbGrid)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managerListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_AptnessGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BankNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReputationGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Bank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ConstructionScope.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Aptness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QuaGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_licenseCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_licenseRegist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Corporation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Money.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Edit_FenBaoType
            // 
            this.Edit_FenBaoType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Type", true));
            this.Edit_FenBaoType.Location = new System.Drawing.Point(353, 35);
            this.Edit_FenBaoType.Name = "Edit_FenBaoType";
            this.Edit_FenBaoType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Edit_FenBaoType.Size = new System.Drawing.Size(160, 21);
            this.Edit_FenBaoType.TabIndex = 4;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Jalvovia.FoundationBiz.AllSubContractorBiz);
            // 
            // cbox_EvaluationType
            // 
            this.cbox_EvaluationType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Flag", true));
            this.cbox_EvaluationType.Location = new System.Drawing.Point(353, 184);
            this.cbox_EvaluationType.Name = "cbox_EvaluationType";
            this.cbox_EvaluationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbox_EvaluationType.Size = new System.Drawing.Size(160, 21);
            this.cbox_EvaluationType.TabIndex = 17;
            // 
            // cbox_Year
            // 
            this.cbox_Year.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Year", true));
            this.cbox_Year.Location = new System.Drawing.Point(353, 156);
            this.cbox_Year.Name = "cbox_Year";
            this.cbox_Year.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbox_Year.Size = new System.Drawing.Size(160, 21);
            this.cbox_Year.TabIndex = 15;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupControl1);
            this.panel1.Location = new System.Drawing.Point(0, 256);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 0, 8, 7);
            this.panel1.Size = new System.Drawing.Size(766, 231);
            this.panel1.TabIndex = 117;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.ForeColor = System.Drawing.Color.Blue;
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl1.Controls.Add(this.DbGrid);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(8, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(750, 224);
            this.groupControl1.TabIndex = 39;
            this.groupControl1.Text = "负责人信息清单";
            // 
            // DbGrid
            // 
            this.DbGrid.ContextMenuStrip = this.contextMenuStrip1;
            this.DbGrid.DataSource = this.managerListBindingSource;
            this.DbGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DbGrid.Location = new System.Drawing.Point(2, 20);
            this.DbGrid.MainView = this.gridView1;
            this.DbGrid.Name = "DbGrid";
            this.DbGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemTextEdit1});
            this.DbGrid.Size = new System.Drawing.Size(746, 202);
            this.DbGrid.TabIndex = 0;
            this.DbGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btntsAdd,
            this.btntsDel});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 48);
            this.btntsAdd.Click += new System.EventHandler(this.menuItemAddManager_Click);
            // 
            // btntsAdd
            // 
            this.btntsAdd.Name = "btntsAdd";
            this.btntsAdd.Size = new System.Drawing.Size(100, 22);
            this.btntsAdd.Text = "新增";
            // 
            // btntsDel
            // 
            this.btntsDel.Name = "btntsDel";
            this.btntsDel.Size = new System.Drawing.Size(100, 22);
            this.btntsDel.Text = "删除";
            this.btntsDel.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // managerListBindingSource
            // 
            this.managerListBindingSource.DataMember = "ManagerList";
            this.managerListBindingSource.DataSource = this.bindingSource1;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMid,
            this.colTeamManager,
            this.colTeamManagerID,
            this.colTeamManagerTell,
            this.colConstructionManager,
            this.colConstructionManagerID,
            this.colConstructionManagerTell,
            this.colQualityManager,
            this.colQualityManagerID,
            this.colQualityManagerTell,
            this.colSafeManager,
            this.colSafeManagerID,
            this.colSafeManagerTell,
            this.colId});
            this.gridView1.GridControl = this.DbGrid;
            this.gridView1.IndicatorWidth = 35;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colMid
            // 
            this.colMid.Caption = "Mid";
            this.colMid.FieldName = "Mid";
            this.colMid.Name = "colMid";
            // 
            // colTeamManager
            // 
            this.colTeamManager.Caption = "队伍负责人";
            this.colTeamManager.FieldName = "TeamManager";
            this.colTeamManager.Name = "colTeamManager";
            this.colTeamManager.Visible = true;
            this.colTeamManager.VisibleIndex = 0;
            // 
            // colTeamManagerID
            // 
            this.colTeamManagerID.Caption = "身份证";
            this.colTeamManagerID.FieldName = "TeamManagerID";
            this.colTeamManagerID.Name = "colTeamManagerID";
            this.colTeamManagerID.Visible = true;
            this.colTeamManagerID.VisibleIndex = 1;
            // 
            // colTeamManagerTell
            // 
            this.colTeamManagerTell.Caption = "电话";
            this.colTeamManagerTell.FieldName = "TeamManagerTell";
            this.colTeamManagerTell.Name = "colTeamManagerTell";
            this.colTeamManagerTell.Visible = true;
            this.colTeamManagerTell.VisibleIndex = 2;
            // 
            // colConstructionManager
            // 
            this.colConstructionManager.Caption = "施工负责人";
            this.colConstructionManager.FieldName = "ConstructionManager";
            this.colConstructionManager.Name = "colConstructionManager";
            this.colConstructionManager.Visible = true;
            this.colConstructionManager.VisibleIndex = 3;
            // 
            // colConstructionManagerID
            // 
            this.colConstructionManagerID.Caption = "身份证";
            this.colConstructionManagerID.FieldName = "ConstructionManagerID";
            this.colConstructionManagerID.Name = "colConstructionManagerID";
            this.colConstructionManagerID.Visible = true;
            this.colConstructionManagerID.VisibleIndex = 4;
            // 
            // colConstructionManagerTell
            // 
            this.colConstructionManagerTell.Caption = "电话";
            this.colConstructionManagerTell.FieldName = "ConstructionManagerTell";
            this.colConstructionManagerTell.Name = "colConstructionManagerTell";
            this.colConstructionManagerTell.Visible = true;
            this.colConstructionManagerTell.VisibleIndex = 5;
            // 
            // colQualityManager
            // 
            this.colQualityManager.Caption = "质量负责人";
            this.colQualityManager.FieldName = "QualityManager";
            this.colQualityManager.Name = "colQualityManager";
            this.colQualityManager.Visible = true;
            this.colQualityManager.VisibleIndex = 6;
            // 
            // colQualityManagerID
            // 
            this.colQualityManagerID.Caption = "身份证";
            this.colQualityManagerID.FieldName = "QualityManagerID";
            this.colQualityManagerID.Name = "colQualityManagerID";
            this.colQualityManagerID.Visible = true;
            this.colQualityManagerID.VisibleIndex = 7;
            // 
            // colQualityManagerTell
            // 
            this.colQualityManagerTell.Caption = "电话";
            this.colQualityManagerTell.FieldName = "QualityManagerTell";
            this.colQualityManagerTell.Name = "colQualityManagerTell";
            this.colQualityManagerTell.Visible = true;
            this.colQualityManagerTell.VisibleIndex = 8;
            // 
            // colSafeManager
            // 
            this.colSafeManager.Caption = "安全负责人";
            this.colSafeManager.FieldName = "SafeManager";
            this.colSafeManager.Name = "colSafeManager";
            this.colSafeManager.Visible = true;
            this.colSafeManager.VisibleIndex = 9;
            // 
            // colSafeManagerID
            // 
            this.colSafeManagerID.Caption = "身份证";
            this.colSafeManagerID.FieldName = "SafeManagerID";
            this.colSafeManagerID.Name = "colSafeManagerID";
            this.colSafeManagerID.Visible = true;
            this.colSafeManagerID.VisibleIndex = 10;
            // 
            // colSafeManagerTell
            // 
            this.colSafeManagerTell.Caption = "电话";
            this.colSafeManagerTell.FieldName = "SafeManagerTell";
            this.colSafeManagerTell.Name = "colSafeManagerTell";
            this.colSafeManagerTell.Visible = true;
            this.colSafeManagerTell.VisibleIndex = 11;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(72, 225);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(24, 14);
            this.labelControl27.TabIndex = 144;
            this.labelControl27.Text = "备注";
            // 
            // Edit_AptnessGrade
            // 
            this.Edit_AptnessGrade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Level2", true));
            this.Edit_AptnessGrade.Location = new System.Drawing.Point(594, 123);
            this.Edit_AptnessGrade.Name = "Edit_AptnessGrade";
            this.Edit_AptnessGrade.Size = new System.Drawing.Size(172, 21);
            this.Edit_AptnessGrade.TabIndex = 13;
            // 
            // Edit_BankNo
            // 
            this.Edit_BankNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "BankNo", true));
            this.Edit_BankNo.Location = new System.Drawing.Point(594, 96);
            this.Edit_BankNo.Name = "Edit_BankNo";
            this.Edit_BankNo.Size = new System.Drawing.Size(172, 21);
            this.Edit_BankNo.TabIndex = 10;
            // 
            // Edit_ReputationGrade
            // 
            this.Edit_ReputationGrade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Level1", true));
            this.Edit_ReputationGrade.Location = new System.Drawing.Point(352, 126);
            this.Edit_ReputationGrade.Name = "Edit_ReputationGrade";
            this.Edit_ReputationGrade.Size = new System.Drawing.Size(160, 21);
            this.Edit_ReputationGrade.TabIndex = 12;
            // 
            // Edit_Bank
            // 
            this.Edit_Bank.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Bank", true));
            this.Edit_Bank.Location = new System.Drawing.Point(352, 97);
            this.Edit_Bank.Name = "Edit_Bank";
            this.Edit_Bank.Size = new System.Drawing.Size(160, 21);
            this.Edit_Bank.TabIndex = 9;
            // 
            // Edit_ConstructionScope
            // 
            this.Edit_ConstructionScope.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Area", true));
            this.Edit_ConstructionScope.Location = new System.Drawing.Point(103, 184);
            this.Edit_ConstructionScope.Name = "Edit_ConstructionScope";
            this.Edit_ConstructionScope.Size = new System.Drawing.Size(160, 21);
            this.Edit_ConstructionScope.TabIndex = 16;
            // 
            // Edit_Aptness
            // 
            this.Edit_Aptness.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ZZ", true));
            this.Edit_Aptness.Location = new System.Drawing.Point(103, 153);
            this.Edit_Aptness.Name = "Edit_Aptness";
            this.Edit_Aptness.Size = new System.Drawing.Size(160, 21);
            this.Edit_Aptness.TabIndex = 14;
            // 
            // Edit_QuaGrade
            // 
            this.Edit_QuaGrade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Level", true));
            this.Edit_QuaGrade.Location = new System.Drawing.Point(103, 126);
            this.Edit_QuaGrade.Name = "Edit_QuaGrade";
            this.Edit_QuaGrade.Size = new System.Drawing.Size(160, 21);
            this.Edit_QuaGrade.TabIndex = 11;
            // 
            // Edit_licenseCode
            // 
            this.Edit_licenseCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "BussID", true));
            this.Edit_licenseCode.Location = new System.Drawing.Point(103, 97);
            this.Edit_licenseCode.Name = "Edit_licenseCode";
            this.Edit_licenseCode.Size = new System.Drawing.Size(160, 21);
            this.Edit_licenseCode.TabIndex = 8;
            // 
            // Edit_Address
            // 
            this.Edit_Address.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Address", true));
            this.Edit_Address.Location = new System.Drawing.Point(353, 65);
            this.Edit_Address.Name = "Edit_Address";
            this.Edit_Address.Size = new System.Drawing.Size(412, 21);
            this.Edit_Address.TabIndex = 7;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(516, 129);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(72, 14);
            this.labelControl12.TabIndex = 137;
            this.labelControl12.Text = "企业资质等级";
            // 
            // Edit_licenseRegist
            // 
            this.Edit_licenseRegist.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PatentNo", true));
            this.Edit_licenseRegist.Location = new System.Drawing.Point(103, 65);
            this.Edit_licenseRegist.Name = "Edit_licenseRegist";
            this.Edit_licenseRegist.Size = new System.Drawing.Size(160, 21);
            this.Edit_licenseRegist.TabIndex = 6;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(274, 129);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 14);
            this.labelControl5.TabIndex = 138;
            this.labelControl5.Text = "企业资信等级";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(540, 100);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 135;
            this.labelControl16.Text = "银行账号";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(49, 187);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 136;
            this.labelControl17.Text = "施工范围";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(298, 187);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 134;
            this.labelControl19.Text = "评价结论";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(298, 159);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 139;
            this.labelControl18.Text = "评价年份";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(48, 156);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 142;
            this.labelControl14.Text = "资质证书";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 129);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 143;
            this.labelControl1.Text = "企业质量等级";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(305, 100);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 140;
            this.labelControl6.Text = "开户行";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(25, 99);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(72, 14);
            this.labelControl15.TabIndex = 141;
            this.labelControl15.Text = "营业执照编号";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(293, 68);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 132;
            this.labelControl13.Text = "公司地址";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(13, 67);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(84, 14);
            this.labelControl11.TabIndex = 133;
            this.labelControl11.Text = "营业执照注册号";
            // 
            // Edit_Corporation
            // 
            this.Edit_Corporation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Principal", true));
            this.Edit_Corporation.Location = new System.Drawing.Point(103, 35);
            this.Edit_Corporation.Name = "Edit_Corporation";
            this.Edit_Corporation.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_Corporation.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_Corporation.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_Corporation.Size = new System.Drawing.Size(160, 21);
            this.Edit_Corporation.TabIndex = 3;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(42, 37);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(55, 14);
            this.labelControl9.TabIndex = 129;
            this.labelControl9.Text = "法人代表*";
            // 
            // Edit_Money
            // 
            this.Edit_Money.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Men", true));
            this.Edit_Money.Location = new System.Drawing.Point(594, 34);
            this.Edit_Money.Name = "Edit_Money";
            this.Edit_Money.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_Money.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_Money.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_Money.Size = new System.Drawing.Size(171, 21);
            this.Edit_Money.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(540, 37);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 127;
            this.labelControl7.Text = "注册资金";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(286, 38);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(55, 14);
            this.labelControl4.TabIndex = 125;
            this.labelControl4.Text = "分包类型*";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(280, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(67, 14);
            this.labelControl3.TabIndex = 122;
            this.labelControl3.Text = "分包商名称*";
            // 
            // Edit_Code
            // 
            this.Edit_Code.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Code", true));
            this.Edit_Code.Location = new System.Drawing.Point(103, 6);
            this.Edit_Code.Name = "Edit_Code";
            this.Edit_Code.Size = new System.Drawing.Size(160, 21);
            this.Edit_Code.TabIndex = 1;
            // 
            // Edit_Memo
            // 
            this.Edit_Memo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Memo", true));
            this.Edit_Memo.Location = new System.Drawing.Point(103, 215);
            this.Edit_Memo.Name = "Edit_Memo";
            this.Edit_Memo.Size = new System.Drawing.Size(410, 36);
            this.Edit_Memo.TabIndex = 19;
            this.Edit_Memo.DoubleClick += new System.EventHandler(this.Edit_Memo_DoubleClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(31, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(67, 14);
            this.labelControl2.TabIndex = 119;
            this.labelControl2.Text = "分包商编码*";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(552, 159);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 147;
            this.labelControl8.Text = "联系人";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(540, 187);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 14);
            this.labelControl20.TabIndex = 148;
            this.labelControl20.Text = "联系电话";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "LinkMan", true));
            this.textEdit1.Location = new System.Drawing.Point(594, 153);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(171, 21);
            this.textEdit1.TabIndex = 15;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Tel", true));
            this.textEdit2.Location = new System.Drawing.Point(594, 184);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(172, 21);
            this.textEdit2.TabIndex = 18;
            // 
            // Edit_Name
            // 
            this.Edit_Name.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Name", true));
            this.Edit_Name.Location = new System.Drawing.Point(353, 6);
            this.Edit_Name.Name = "Edit_Name";
            this.Edit_Name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.Edit_Name.Size = new System.Drawing.Size(412, 21);
            this.Edit_Name.TabIndex = 2;
            this.Edit_Name.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Name_ButtonClick);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(540, 218);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 149;
            this.labelControl10.Text = "登记日期";
            // 
            // dateEdit1
            // 
            this.dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BizDate", true));
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(594, 214);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(171, 21);
            this.dateEdit1.TabIndex = 150;
            // 
            // SubContractorDetailCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dateEdit1);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.Edit_Name);
            this.Controls.Add(this.Edit_FenBaoType);
            this.Controls.Add(this.cbox_EvaluationType);
            this.Controls.Add(this.cbox_Year);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.Edit_ReputationGrade);
            this.Controls.Add(this.Edit_BankNo);
            this.Controls.Add(this.Edit_Bank);
            this.Controls.Add(this.Edit_AptnessGrade);
            this.Controls.Add(this.Edit_ConstructionScope);
            this.Controls.Add(this.Edit_Aptness);
            this.Controls.Add(this.Edit_QuaGrade);
            this.Controls.Add(this.Edit_licenseCode);
            this.Controls.Add(this.Edit_Address);
            this.Controls.Add(this.Edit_licenseRegist);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.Edit_Corporation);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.Edit_Money);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.Edit_Code);
            this.Controls.Add(this.Edit_Memo);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.textEdit2);
            this.Name = "SubContractorDetailCtrl";
            this.Size = new System.Drawing.Size(779, 542);
            ((System.ComponentModel.ISupportInitialize)(this.Edit_FenBaoType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_EvaluationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_Year.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DbGrid)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.managerListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_AptnessGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BankNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReputationGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Bank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ConstructionScope.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Aptness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QuaGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_licenseCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_licenseRegist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Corporation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Money.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public DevExpress.XtraEditors.LookUpEdit Edit_FenBaoType;
        private DevExpress.XtraEditors.LookUpEdit cbox_EvaluationType;
        private DevExpress.XtraEditors.ComboBoxEdit cbox_Year;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl DbGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colMid;
        private DevExpress.XtraGrid.Columns.GridColumn colTeamManager;
        private DevExpress.XtraGrid.Columns.GridColumn colTeamManagerID;
        private DevExpress.XtraGrid.Columns.GridColumn colTeamManagerTell;
        private DevExpress.XtraGrid.Columns.GridColumn colConstructionManager;
        private DevExpress.XtraGrid.Columns.GridColumn colConstructionManagerID;
        private DevExpress.XtraGrid.Columns.GridColumn colConstructionManagerTell;
        private DevExpress.XtraGrid.Columns.GridColumn colQualityManager;
        private DevExpress.XtraGrid.Columns.GridColumn colQualityManagerID;
        private DevExpress.XtraGrid.Columns.GridColumn colQualityManagerTell;
        private DevExpress.XtraGrid.Columns.GridColumn colSafeManager;
        private DevExpress.XtraGrid.Columns.GridColumn colSafeManagerID;
        private DevExpress.XtraGrid.Columns.GridColumn colSafeManagerTell;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        public DevExpress.XtraEditors.TextEdit Edit_AptnessGrade;
        public DevExpress.XtraEditors.TextEdit Edit_BankNo;
        public DevExpress.XtraEditors.TextEdit Edit_ReputationGrade;
        public DevExpress.XtraEditors.TextEdit Edit_Bank;
        public DevExpress.XtraEditors.TextEdit Edit_ConstructionScope;
        public DevExpress.XtraEditors.TextEdit Edit_Aptness;
        public DevExpress.XtraEditors.TextEdit Edit_QuaGrade;
        public DevExpress.XtraEditors.TextEdit Edit_licenseCode;
        public DevExpress.XtraEditors.TextEdit Edit_Address;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        public DevExpress.XtraEditors.TextEdit Edit_licenseRegist;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        protected DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        public DevExpress.XtraEditors.TextEdit Edit_Corporation;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        public DevExpress.XtraEditors.TextEdit Edit_Money;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.TextEdit Edit_Code;
        private DevExpress.XtraEditors.MemoEdit Edit_Memo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem btntsAdd;
        private System.Windows.Forms.ToolStripMenuItem btntsDel;
        private System.Windows.Forms.BindingSource managerListBindingSource;
        public DevExpress.XtraEditors.ButtonEdit Edit_Name;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
    }
}
