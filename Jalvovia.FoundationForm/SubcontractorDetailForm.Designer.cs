namespace Jalvovia.FoundationForm
{
    public class SubcontractorDetailForm : BaseMasterDetailForm<Jalvovia.FoundationBiz.SubcontractorBiz>
    {
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit Edit_licenseRegist;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit Edit_Corporation;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit Edit_Money;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit Edit_Name;
        private DevExpress.XtraEditors.TextEdit Edit_Code;
        private DevExpress.XtraEditors.MemoEdit Edit_Memo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl DbGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.ContextMenuStrip conMnuMat;
        private System.Windows.Forms.ToolStripMenuItem menuItemAddManager;
        private System.Windows.Forms.ToolStripMenuItem menuItemDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.CheckBox check_Share;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit Edit_licenseCode;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit Edit_Address;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit Edit_BankNo;
        private DevExpress.XtraEditors.TextEdit Edit_Bank;
        protected DevExpress.XtraEditors.LabelControl labelControl16;
        protected DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit Edit_AptnessGrade;
        private DevExpress.XtraEditors.TextEdit Edit_ReputationGrade;
        private DevExpress.XtraEditors.TextEdit Edit_QuaGrade;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit Edit_ConstructionScope;
        private DevExpress.XtraEditors.TextEdit Edit_Aptness;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.ComboBoxEdit cbox_Year;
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
        private DevExpress.XtraEditors.LookUpEdit cbox_EvaluationType;
        private DevExpress.XtraEditors.LookUpEdit Edit_FenBaoType;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeMnger;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl8;

        public SubcontractorDetailForm()
            : this(string.Empty, null)
        {
        }
        private System.ComponentModel.IContainer components = null;
        public SubcontractorDetailForm(
          string _ID,
           Jalvovia.Platform.MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.InitializeComponent();
            this.Shown += new System.EventHandler(this.SubcontractorDetailForm_Shown);

            if (string.IsNullOrEmpty(_ID))
            {
                this.BizObject = Jalvovia.Core.BaseInstanceBiz<Jalvovia.FoundationBiz.SubcontractorBiz>.New();
                if (_myContext != null)
                {
                    this.BizObject.PrjId = _myContext.CurrPrjInfo.Id;
                    this.BizObject.PrjName = _myContext.CurrPrjInfo.Name;
                }
            }
        }
        public override void ApplyEdit()
        {
        }
        private void SubcontractorDetailForm_Shown(object sender, System.EventArgs e)
        {
            label_Title.Text = "分包商信息";
            btAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btFiles.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btOutput.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btCommit.Caption = "保存";

            int _year;

            _year =  System.DateTime.Now.Year;
            cbox_Year.Properties.Items.Clear();
            cbox_Year.Properties.Items.Add(_year);
            _year = System.DateTime.Now.AddYears(-1).Year;
            cbox_Year.Properties.Items.Add(_year);
            _year = System.DateTime.Now.AddYears(-2).Year;
            cbox_Year.Properties.Items.Add(_year);

            System.Data.DataTable _result_dt = new System.Data.DataTable();
            _result_dt.Columns.Add("Name", typeof(string));
            _result_dt.Columns.Add("Value", typeof(int));
            _result_dt.Rows.Add("黑名单", (int)Jalvovia.FoundationBiz.SubcontractorBiz.TypeList.BlackList);
            _result_dt.Rows.Add("合格", (int)Jalvovia.FoundationBiz.SubcontractorBiz.TypeList.OK);
            _result_dt.Rows.Add("不合格", (int)Jalvovia.FoundationBiz.SubcontractorBiz.TypeList.NoOK);

            cbox_EvaluationType.Properties.DataSource = _result_dt;
            cbox_EvaluationType.Properties.DisplayMember = "Name";
            cbox_EvaluationType.Properties.ValueMember = "Value";

            System.Data.DataTable _result_dt1 = new System.Data.DataTable();
            _result_dt1.Columns.Add("Name", typeof(string));
            _result_dt1.Columns.Add("Value", typeof(int));
            _result_dt1.Rows.Add("专业分包", ( int ) Jalvovia.FoundationBiz.SubcontractorBiz.FenBaoTypeList.Professional);
            _result_dt1.Rows.Add("劳务分包", ( int ) Jalvovia.FoundationBiz.SubcontractorBiz.FenBaoTypeList.Labour);

            Edit_FenBaoType.Properties.DataSource = _result_dt1;
            Edit_FenBaoType.Properties.DisplayMember = "Name";
            Edit_FenBaoType.Properties.ValueMember = "Value";

            gridView1.CustomDrawColumnHeader += Jalvovia.BaseForm.gridAppUtil.gridView_CustomDrawColumnHeader;
            gridView1.CustomDrawRowIndicator += Jalvovia.BaseForm.gridAppUtil.gridView_CustomDrawRowIndicator;

            if (BizObject != null) BizObject.ReadOnly = ReadOnly;


        }

        public override bool CanCommit()
        {
            if (BizObject == null)
                return false;
            else
                return base.CanModify() && BizObject.IsDirty;
        }
        public override bool CanSave()
        {
            return CanCommit();
        }
        public override bool CanPrint()
        {
            return true;
        }
        protected override bool CommitConfirm()
        {
            return true;
        }
        public override bool ReadOnly
        {
            set
            {
                if (base.ReadOnly != value)
                {
                    base.ReadOnly = value;
                    if (value == true)
                    {
                        this.menuItemAddManager.Enabled = false;
                        this.menuItemDelete.Enabled = false;
                        this.menuItemChangeMnger.Enabled = false;
                    }
                    else
                    {
                        this.menuItemAddManager.Enabled = true;
                        this.menuItemDelete.Enabled = true;
                        this.menuItemChangeMnger.Enabled = true;
                    }
                }
            }
        }
        #region 报表
        private void printableComponentLink1_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            string reportHeader = "Customers Report";
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(System.Drawing.StringAlignment.Center);
            e.Graph.Font = new System.Drawing.Font("Tahoma", 14, System.Drawing.FontStyle.Bold);
            System.Drawing.RectangleF rec = new System.Drawing.RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(reportHeader, System.Drawing.Color.Black, rec, DevExpress.XtraPrinting.BorderSide.None);
        }
        #endregion

        public override void Rebind()
        {
            base.Rebind();
            subListBindingSource.DataSource = null;
            subListBindingSource.DataSource = bindingSource;
            subListBindingSource.DataMember = "ManagerList";
            subListBindingSource.ResetBindings(true);
            SetActionState();
        }

        #region dictCode
        private void Edit_BalanceStyle_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Jalvovia.FoundationForm.BaseForm.DictCodeSelect.GetDictCode("C000001000000001032651", (sender as DevExpress.XtraEditors.BaseControl));
        }
        #endregion

        #region 事件

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            this.BizObject.DoMarkDirty();
            this.SetActionState();
            DbGrid.RefreshDataSource();

        }
        private void menuItemAddManager_Click(object sender, System.EventArgs e)
        {
            Jalvovia.FoundationBiz.ManagerList _managerList = this.BizObject.ManagerList;
            Jalvovia.FoundationBiz.ManagerBiz _item = Jalvovia.FoundationBiz.EditChildItem<Jalvovia.FoundationBiz.ManagerBiz>.CreateChildItem(this.BizObject.Id);  
            _managerList.Add(_item);
            DbGrid.RefreshDataSource();
        }

        private void menuItemChangeMnger_Click(object sender, System.EventArgs e)
        {
        }

        private void menuItemDelete_Click(object sender, System.EventArgs e)
        {
            Jalvovia.BaseForm.DevGridAppUtil.DeleteItem(this.DbGrid, this.gridView1);
        }

        private void cbox_Result_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete || e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                (sender as DevExpress.XtraEditors.LookUpEdit).EditValue = null;
            }
        }
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (this.gridView1.SelectedRowsCount < 1)
            {
                this.menuItemChangeMnger.Enabled = false;
                this.menuItemDelete.Enabled = false;
            }
            else
            {
                this.menuItemChangeMnger.Enabled = true;
                this.menuItemDelete.Enabled = true;
            }
        }

        private void groupControl1_DoubleClick(object sender, System.EventArgs e)
        {
            if (!(((sender as System.Windows.Forms.Control).Parent).GetType() == typeof(Jalvovia.BaseBizForm.FloatContainerForm)))
                Jalvovia.BaseBizForm.FloatContainerForm.ShowForm((System.Windows.Forms.Control)sender, this, "负责人信息清单");
        }

        #endregion 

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubcontractorDetailForm));
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_licenseRegist = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Corporation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Money = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Name = new DevExpress.XtraEditors.TextEdit();
            this.Edit_Code = new DevExpress.XtraEditors.TextEdit();
            this.Edit_Memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.DbGrid = new DevExpress.XtraGrid.GridControl();
            this.conMnuMat = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAddManager = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeMnger = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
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
            this.check_Share = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_licenseCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Address = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Bank = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_BankNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_QuaGrade = new DevExpress.XtraEditors.TextEdit();
            this.Edit_ReputationGrade = new DevExpress.XtraEditors.TextEdit();
            this.Edit_AptnessGrade = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Aptness = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ConstructionScope = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.cbox_Year = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbox_EvaluationType = new DevExpress.XtraEditors.LookUpEdit();
            this.Edit_FenBaoType = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_licenseRegist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Corporation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Money.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbGrid)).BeginInit();
            this.conMnuMat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_licenseCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Bank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BankNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QuaGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReputationGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_AptnessGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Aptness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ConstructionScope.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_Year.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_EvaluationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_FenBaoType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Jalvovia.FoundationBiz.SubcontractorBiz);
            // 
            // subListBindingSource
            // 
            this.subListBindingSource.DataMember = "ManagerList";
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.Images.SetKeyName(0, "Insert.bmp");
            this.imageList2.Images.SetKeyName(1, "new.bmp");
            this.imageList2.Images.SetKeyName(2, "del.bmp");
            this.imageList2.Images.SetKeyName(3, "Edit.bmp");
            this.imageList2.Images.SetKeyName(4, "reName.bmp");
            this.imageList2.Images.SetKeyName(5, "附件.bmp");
            this.imageList2.Images.SetKeyName(6, "save.bmp");
            this.imageList2.Images.SetKeyName(7, "commit.bmp");
            this.imageList2.Images.SetKeyName(8, "excel.bmp");
            this.imageList2.Images.SetKeyName(9, "print.bmp");
            this.imageList2.Images.SetKeyName(10, "批注.bmp");
            this.imageList2.Images.SetKeyName(11, "close.bmp");
            this.imageList2.Images.SetKeyName(12, "refurbish.bmp");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            this.imageList1.Images.SetKeyName(6, "");
            this.imageList1.Images.SetKeyName(7, "");
            this.imageList1.Images.SetKeyName(8, "");
            this.imageList1.Images.SetKeyName(9, "");
            this.imageList1.Images.SetKeyName(10, "");
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            this.imageList1.Images.SetKeyName(15, "");
            // 
            // panel_Title
            // 
            this.panel_Title.Location = new System.Drawing.Point(0, 40);
            this.panel_Title.Margin = new System.Windows.Forms.Padding(7);
            this.panel_Title.Size = new System.Drawing.Size(863, 39);
            // 
            // panel_Condition
            // 
            this.panel_Condition.Location = new System.Drawing.Point(0, 79);
            this.panel_Condition.Margin = new System.Windows.Forms.Padding(7);
            this.panel_Condition.Size = new System.Drawing.Size(863, 0);
            // 
            // panel_Main
            // 
            this.panel_Main.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel_Main.Appearance.Options.UseBackColor = true;
            this.panel_Main.Controls.Add(this.Edit_FenBaoType);
            this.panel_Main.Controls.Add(this.cbox_EvaluationType);
            this.panel_Main.Controls.Add(this.cbox_Year);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Controls.Add(this.check_Share);
            this.panel_Main.Controls.Add(this.labelControl27);
            this.panel_Main.Controls.Add(this.Edit_AptnessGrade);
            this.panel_Main.Controls.Add(this.Edit_BankNo);
            this.panel_Main.Controls.Add(this.Edit_ReputationGrade);
            this.panel_Main.Controls.Add(this.Edit_Bank);
            this.panel_Main.Controls.Add(this.Edit_ConstructionScope);
            this.panel_Main.Controls.Add(this.Edit_Aptness);
            this.panel_Main.Controls.Add(this.Edit_QuaGrade);
            this.panel_Main.Controls.Add(this.Edit_licenseCode);
            this.panel_Main.Controls.Add(this.Edit_Address);
            this.panel_Main.Controls.Add(this.labelControl12);
            this.panel_Main.Controls.Add(this.Edit_licenseRegist);
            this.panel_Main.Controls.Add(this.labelControl5);
            this.panel_Main.Controls.Add(this.labelControl16);
            this.panel_Main.Controls.Add(this.labelControl17);
            this.panel_Main.Controls.Add(this.labelControl19);
            this.panel_Main.Controls.Add(this.labelControl18);
            this.panel_Main.Controls.Add(this.labelControl14);
            this.panel_Main.Controls.Add(this.labelControl1);
            this.panel_Main.Controls.Add(this.labelControl6);
            this.panel_Main.Controls.Add(this.labelControl15);
            this.panel_Main.Controls.Add(this.labelControl13);
            this.panel_Main.Controls.Add(this.labelControl11);
            this.panel_Main.Controls.Add(this.Edit_Corporation);
            this.panel_Main.Controls.Add(this.labelControl9);
            this.panel_Main.Controls.Add(this.labelControl10);
            this.panel_Main.Controls.Add(this.Edit_Money);
            this.panel_Main.Controls.Add(this.labelControl7);
            this.panel_Main.Controls.Add(this.labelControl4);
            this.panel_Main.Controls.Add(this.labelControl3);
            this.panel_Main.Controls.Add(this.Edit_Name);
            this.panel_Main.Controls.Add(this.Edit_Code);
            this.panel_Main.Controls.Add(this.Edit_Memo);
            this.panel_Main.Controls.Add(this.labelControl2);
            this.panel_Main.Controls.Add(this.labelControl8);
            this.panel_Main.Controls.Add(this.labelControl20);
            this.panel_Main.Controls.Add(this.textEdit1);
            this.panel_Main.Controls.Add(this.textEdit2);
            this.panel_Main.Margin = new System.Windows.Forms.Padding(7);
            this.panel_Main.Size = new System.Drawing.Size(863, 491);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(602, 167);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 105;
            this.labelControl8.Text = "联系人";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(590, 198);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 14);
            this.labelControl20.TabIndex = 106;
            this.labelControl20.Text = "联系电话";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "LinkMan", true));
            this.textEdit1.Location = new System.Drawing.Point(644, 167);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(161, 21);
            this.textEdit1.TabIndex = 107;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Tel", true));
            this.textEdit2.Location = new System.Drawing.Point(645, 198);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(159, 21);
            this.textEdit2.TabIndex = 108;
            // 
            // label_Title
            // 
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.Location = new System.Drawing.Point(383, 10);
            this.label_Title.Margin = new System.Windows.Forms.Padding(16, 17, 16, 17);
            this.label_Title.Size = new System.Drawing.Size(105, 22);
            this.label_Title.Text = "分包商信息";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(74, 235);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(24, 13);
            this.labelControl27.TabIndex = 102;
            this.labelControl27.Text = "备注";
            // 
            // Edit_licenseRegist
            // 
            this.Edit_licenseRegist.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PatentNo", true));
            this.Edit_licenseRegist.Location = new System.Drawing.Point(105, 77);
            this.Edit_licenseRegist.Name = "Edit_licenseRegist";
            this.Edit_licenseRegist.Size = new System.Drawing.Size(160, 20);
            this.Edit_licenseRegist.TabIndex = 25;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(15, 79);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(84, 13);
            this.labelControl11.TabIndex = 82;
            this.labelControl11.Text = "营业执照注册号";
            // 
            // Edit_Corporation
            // 
            this.Edit_Corporation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Principal", true));
            this.Edit_Corporation.Location = new System.Drawing.Point(105, 48);
            this.Edit_Corporation.Name = "Edit_Corporation";
            this.Edit_Corporation.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_Corporation.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_Corporation.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_Corporation.Size = new System.Drawing.Size(160, 20);
            this.Edit_Corporation.TabIndex = 4;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(44, 50);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(54, 13);
            this.labelControl9.TabIndex = 76;
            this.labelControl9.Text = "法人代表*";
            // 
            // Edit_Money
            // 
            this.Edit_Money.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Men", true));
            this.Edit_Money.Location = new System.Drawing.Point(644, 47);
            this.Edit_Money.Name = "Edit_Money";
            this.Edit_Money.Properties.DisplayFormat.FormatString = "#,###0.00";
            this.Edit_Money.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_Money.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Edit_Money.Size = new System.Drawing.Size(160, 20);
            this.Edit_Money.TabIndex = 25;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(567, 51);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 13);
            this.labelControl7.TabIndex = 69;
            this.labelControl7.Text = "注册资金";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(286, 51);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(54, 13);
            this.labelControl4.TabIndex = 63;
            this.labelControl4.Text = "分包类型*";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(286, 21);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(66, 13);
            this.labelControl3.TabIndex = 60;
            this.labelControl3.Text = "分包商名称*";
            // 
            // Edit_Name
            // 
            this.Edit_Name.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Name", true));
            this.Edit_Name.EditValue = "";
            this.Edit_Name.Location = new System.Drawing.Point(365, 21);
            this.Edit_Name.Name = "Edit_Name";
            this.Edit_Name.Size = new System.Drawing.Size(439, 20);
            this.Edit_Name.TabIndex = 21;
            // 
            // Edit_Code
            // 
            this.Edit_Code.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Code", true));
            this.Edit_Code.Location = new System.Drawing.Point(105, 19);
            this.Edit_Code.Name = "Edit_Code";
            this.Edit_Code.Size = new System.Drawing.Size(160, 20);
            this.Edit_Code.TabIndex = 1;
            // 
            // Edit_Memo
            // 
            this.Edit_Memo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Memo", true));
            this.Edit_Memo.Location = new System.Drawing.Point(105, 221);
            this.Edit_Memo.Name = "Edit_Memo";
            this.Edit_Memo.Size = new System.Drawing.Size(533, 39);
            this.Edit_Memo.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(33, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(66, 13);
            this.labelControl2.TabIndex = 54;
            this.labelControl2.Text = "分包商编码*";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.ForeColor = System.Drawing.Color.Blue;
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl1.Controls.Add(this.DbGrid);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(8, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(844, 210);
            this.groupControl1.TabIndex = 39;
            this.groupControl1.Text = "负责人信息清单";
            this.groupControl1.DoubleClick += new System.EventHandler(this.groupControl1_DoubleClick);
            // 
            // DbGrid
            // 
            this.DbGrid.ContextMenuStrip = this.conMnuMat;
            this.DbGrid.DataSource = this.subListBindingSource;
            this.DbGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DbGrid.Location = new System.Drawing.Point(2, 20);
            this.DbGrid.MainView = this.gridView1;
            this.DbGrid.Name = "DbGrid";
            this.DbGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemTextEdit1});
            this.DbGrid.Size = new System.Drawing.Size(840, 188);
            this.DbGrid.TabIndex = 0;
            this.DbGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // conMnuMat
            // 
            this.conMnuMat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAddManager,
            this.menuItemChangeMnger,
            this.menuItemDelete});
            this.conMnuMat.Name = "conMnuMat";
            this.conMnuMat.Size = new System.Drawing.Size(154, 70);
            // 
            // menuItemAddManager
            // 
            this.menuItemAddManager.Name = "menuItemAddManager";
            this.menuItemAddManager.Size = new System.Drawing.Size(153, 22);
            this.menuItemAddManager.Text = "添加负责人信息";
            this.menuItemAddManager.Click += new System.EventHandler(this.menuItemAddManager_Click);
            // 
            // menuItemChangeMnger
            // 
            this.menuItemChangeMnger.Name = "menuItemChangeMnger";
            this.menuItemChangeMnger.Size = new System.Drawing.Size(153, 22);
            this.menuItemChangeMnger.Text = "修改负责人信息";
            this.menuItemChangeMnger.Click += new System.EventHandler(this.menuItemChangeMnger_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(153, 22);
            this.menuItemDelete.Text = "删除本行信息";
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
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
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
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
            // check_Share
            // 
            this.check_Share.AutoSize = true;
            this.check_Share.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "IsShare", true));
            this.check_Share.Location = new System.Drawing.Point(666, 235);
            this.check_Share.Margin = new System.Windows.Forms.Padding(2);
            this.check_Share.Name = "check_Share";
            this.check_Share.Size = new System.Drawing.Size(50, 18);
            this.check_Share.TabIndex = 36;
            this.check_Share.Text = "共享";
            this.check_Share.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.groupControl1);
            this.panel1.Location = new System.Drawing.Point(2, 271);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 0, 8, 8);
            this.panel1.Size = new System.Drawing.Size(860, 218);
            this.panel1.TabIndex = 38;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(818, 50);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(12, 13);
            this.labelControl10.TabIndex = 74;
            this.labelControl10.Text = "元";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(27, 111);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(72, 13);
            this.labelControl15.TabIndex = 82;
            this.labelControl15.Text = "营业执照编号";
            // 
            // Edit_licenseCode
            // 
            this.Edit_licenseCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "BussID", true));
            this.Edit_licenseCode.Location = new System.Drawing.Point(105, 108);
            this.Edit_licenseCode.Name = "Edit_licenseCode";
            this.Edit_licenseCode.Size = new System.Drawing.Size(160, 20);
            this.Edit_licenseCode.TabIndex = 35;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(286, 80);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 13);
            this.labelControl13.TabIndex = 82;
            this.labelControl13.Text = "公司地址";
            // 
            // Edit_Address
            // 
            this.Edit_Address.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Address", true));
            this.Edit_Address.Location = new System.Drawing.Point(365, 77);
            this.Edit_Address.Name = "Edit_Address";
            this.Edit_Address.Size = new System.Drawing.Size(439, 20);
            this.Edit_Address.TabIndex = 40;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(286, 111);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 13);
            this.labelControl6.TabIndex = 82;
            this.labelControl6.Text = "开户行";
            // 
            // Edit_Bank
            // 
            this.Edit_Bank.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Bank", true));
            this.Edit_Bank.Location = new System.Drawing.Point(364, 108);
            this.Edit_Bank.Name = "Edit_Bank";
            this.Edit_Bank.Size = new System.Drawing.Size(160, 20);
            this.Edit_Bank.TabIndex = 58;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(567, 111);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 13);
            this.labelControl16.TabIndex = 82;
            this.labelControl16.Text = "银行账号";
            // 
            // Edit_BankNo
            // 
            this.Edit_BankNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "BankNo", true));
            this.Edit_BankNo.Location = new System.Drawing.Point(645, 108);
            this.Edit_BankNo.Name = "Edit_BankNo";
            this.Edit_BankNo.Size = new System.Drawing.Size(160, 20);
            this.Edit_BankNo.TabIndex = 59;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 140);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 13);
            this.labelControl1.TabIndex = 82;
            this.labelControl1.Text = "企业质量等级";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(286, 140);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 13);
            this.labelControl5.TabIndex = 82;
            this.labelControl5.Text = "企业资信等级";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(567, 140);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(72, 13);
            this.labelControl12.TabIndex = 82;
            this.labelControl12.Text = "企业资质等级";
            // 
            // Edit_QuaGrade
            // 
            this.Edit_QuaGrade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Level", true));
            this.Edit_QuaGrade.Location = new System.Drawing.Point(105, 137);
            this.Edit_QuaGrade.Name = "Edit_QuaGrade";
            this.Edit_QuaGrade.Size = new System.Drawing.Size(160, 20);
            this.Edit_QuaGrade.TabIndex = 60;
            // 
            // Edit_ReputationGrade
            // 
            this.Edit_ReputationGrade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Level1", true));
            this.Edit_ReputationGrade.Location = new System.Drawing.Point(364, 137);
            this.Edit_ReputationGrade.Name = "Edit_ReputationGrade";
            this.Edit_ReputationGrade.Size = new System.Drawing.Size(160, 20);
            this.Edit_ReputationGrade.TabIndex = 62;
            // 
            // Edit_AptnessGrade
            // 
            this.Edit_AptnessGrade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Level2", true));
            this.Edit_AptnessGrade.Location = new System.Drawing.Point(645, 137);
            this.Edit_AptnessGrade.Name = "Edit_AptnessGrade";
            this.Edit_AptnessGrade.Size = new System.Drawing.Size(160, 20);
            this.Edit_AptnessGrade.TabIndex = 64;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(50, 167);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 13);
            this.labelControl14.TabIndex = 82;
            this.labelControl14.Text = "资质证书";
            // 
            // Edit_Aptness
            // 
            this.Edit_Aptness.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "ZZ", true));
            this.Edit_Aptness.Location = new System.Drawing.Point(105, 164);
            this.Edit_Aptness.Name = "Edit_Aptness";
            this.Edit_Aptness.Size = new System.Drawing.Size(160, 20);
            this.Edit_Aptness.TabIndex = 75;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(51, 198);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 13);
            this.labelControl17.TabIndex = 82;
            this.labelControl17.Text = "施工范围";
            // 
            // Edit_ConstructionScope
            // 
            this.Edit_ConstructionScope.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Area", true));
            this.Edit_ConstructionScope.Location = new System.Drawing.Point(105, 195);
            this.Edit_ConstructionScope.Name = "Edit_ConstructionScope";
            this.Edit_ConstructionScope.Size = new System.Drawing.Size(160, 20);
            this.Edit_ConstructionScope.TabIndex = 80;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(286, 167);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 13);
            this.labelControl18.TabIndex = 82;
            this.labelControl18.Text = "评价年份";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(286, 198);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 13);
            this.labelControl19.TabIndex = 82;
            this.labelControl19.Text = "评价结论";
            // 
            // cbox_Year
            // 
            this.cbox_Year.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Year", true));
            this.cbox_Year.Location = new System.Drawing.Point(365, 167);
            this.cbox_Year.Name = "cbox_Year";
            this.cbox_Year.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbox_Year.Size = new System.Drawing.Size(160, 20);
            this.cbox_Year.TabIndex = 79;
            // 
            // cbox_EvaluationType
            // 
            this.cbox_EvaluationType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Flag", true));
            this.cbox_EvaluationType.Location = new System.Drawing.Point(365, 195);
            this.cbox_EvaluationType.Name = "cbox_EvaluationType";
            this.cbox_EvaluationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbox_EvaluationType.Size = new System.Drawing.Size(160, 20);
            this.cbox_EvaluationType.TabIndex = 104;
            this.cbox_EvaluationType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbox_Result_KeyDown);
            // 
            // Edit_FenBaoType
            // 
            this.Edit_FenBaoType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Type", true));
            this.Edit_FenBaoType.Location = new System.Drawing.Point(365, 48);
            this.Edit_FenBaoType.Name = "Edit_FenBaoType";
            this.Edit_FenBaoType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Edit_FenBaoType.Size = new System.Drawing.Size(160, 20);
            this.Edit_FenBaoType.TabIndex = 104;
            this.Edit_FenBaoType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbox_Result_KeyDown);
            // 
            // SubcontractorDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(863, 570);
            this.Margin = new System.Windows.Forms.Padding(9, 10, 9, 10);
            this.Name = "SubcontractorDetailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "分包商信息";
            this.Controls.SetChildIndex(this.panel_Title, 0);
            this.Controls.SetChildIndex(this.panel_Condition, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_licenseRegist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Corporation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Money.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DbGrid)).EndInit();
            this.conMnuMat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Edit_licenseCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Bank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_BankNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_QuaGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReputationGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_AptnessGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Aptness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ConstructionScope.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_Year.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_EvaluationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_FenBaoType.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
