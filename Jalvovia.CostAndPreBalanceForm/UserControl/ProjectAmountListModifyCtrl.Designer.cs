namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    partial class ProjectAmountListModifyCtrl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectAmountListModifyCtrl));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.DbGrid = new DevExpress.XtraGrid.GridControl();
            this.MenuRes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_AddResItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_DeleteResItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.Edit_Filter = new DevExpress.XtraEditors.ButtonEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.btFullEx = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btFullClose = new DevExpress.XtraEditors.SimpleButton();
            this.btDeleteItem = new DevExpress.XtraEditors.SimpleButton();
            this.btAutoCalc = new DevExpress.XtraEditors.SimpleButton();
            this.btSelectAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btAddProjectItem = new DevExpress.XtraEditors.SimpleButton();
            this.btAddActivity = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.MenuProjectAmount = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_AddActivityItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_AddProjectItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_SelectAddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsExportXml = new System.Windows.Forms.ToolStripMenuItem();
            this.tsExportTps = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_AddPasteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_DeleteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.DbGrid)).BeginInit();
            this.MenuRes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.MenuProjectAmount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // DbGrid
            // 
            this.DbGrid.ContextMenuStrip = this.MenuRes;
            this.DbGrid.DataSource = this.bindingSource2;
            this.DbGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DbGrid.Location = new System.Drawing.Point(0, 165);
            this.DbGrid.MainView = this.gridView1;
            this.DbGrid.Name = "DbGrid";
            this.DbGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemMemoEdit1});
            this.DbGrid.Size = new System.Drawing.Size(632, 128);
            this.DbGrid.TabIndex = 5;
            this.DbGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.DbGrid.Visible = false;
            // 
            // MenuRes
            // 
            this.MenuRes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_AddResItem,
            this.menu_DeleteResItem});
            this.MenuRes.Name = "MenuRes";
            this.MenuRes.Size = new System.Drawing.Size(118, 48);
            // 
            // menu_AddResItem
            // 
            this.menu_AddResItem.Image = ((System.Drawing.Image)(resources.GetObject("menu_AddResItem.Image")));
            this.menu_AddResItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menu_AddResItem.Name = "menu_AddResItem";
            this.menu_AddResItem.Size = new System.Drawing.Size(117, 22);
            this.menu_AddResItem.Text = "增加(&A)";
            this.menu_AddResItem.Click += new System.EventHandler(this.menu_AddResItem_Click);
            // 
            // menu_DeleteResItem
            // 
            this.menu_DeleteResItem.Image = ((System.Drawing.Image)(resources.GetObject("menu_DeleteResItem.Image")));
            this.menu_DeleteResItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menu_DeleteResItem.Name = "menu_DeleteResItem";
            this.menu_DeleteResItem.Size = new System.Drawing.Size(117, 22);
            this.menu_DeleteResItem.Text = "删除(&D)";
            this.menu_DeleteResItem.Click += new System.EventHandler(this.menu_DeleteResItem_Click);
            // 
            // bindingSource2
            // 
            this.bindingSource2.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            this.bindingSource2.CurrentItemChanged += new System.EventHandler(this.bindingSource1_CurrentItemChanged);
            this.bindingSource2.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bindingSource1_ListChanged);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.DbGrid;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalPrice", null, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Name", null, "共计{0}条")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 159);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(632, 6);
            this.splitterControl1.TabIndex = 6;
            this.splitterControl1.TabStop = false;
            this.splitterControl1.Visible = false;
            // 
            // bindingSource1
            // 
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            this.bindingSource1.CurrentItemChanged += new System.EventHandler(this.bindingSource1_CurrentItemChanged);
            this.bindingSource1.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bindingSource1_ListChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.Edit_Filter);
            this.panelControl1.Controls.Add(this.checkEdit1);
            this.panelControl1.Controls.Add(this.btFullEx);
            this.panelControl1.Controls.Add(this.btFullClose);
            this.panelControl1.Controls.Add(this.btDeleteItem);
            this.panelControl1.Controls.Add(this.btAutoCalc);
            this.panelControl1.Controls.Add(this.btSelectAdd);
            this.panelControl1.Controls.Add(this.btAddProjectItem);
            this.panelControl1.Controls.Add(this.btAddActivity);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(632, 30);
            this.panelControl1.TabIndex = 9;
            // 
            // Edit_Filter
            // 
            this.Edit_Filter.Location = new System.Drawing.Point(201, 4);
            this.Edit_Filter.Name = "Edit_Filter";
            this.Edit_Filter.Size = new System.Drawing.Size(138, 21);
            toolTipItem1.Text = "模糊查找，输入内容并回车。";
            superToolTip1.Items.Add(toolTipItem1);
            this.Edit_Filter.SuperTip = superToolTip1;
            this.Edit_Filter.TabIndex = 9;
            this.Edit_Filter.ToolTip = "模糊查询";
            this.Edit_Filter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Edit_Filter_KeyDown);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit1.Location = new System.Drawing.Point(486, 5);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "显示资源";
            this.checkEdit1.Size = new System.Drawing.Size(74, 19);
            this.checkEdit1.TabIndex = 8;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // btFullEx
            // 
            this.btFullEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFullEx.ImageIndex = 5;
            this.btFullEx.ImageList = this.imageList1;
            this.btFullEx.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btFullEx.Location = new System.Drawing.Point(566, 3);
            this.btFullEx.Name = "btFullEx";
            this.btFullEx.Size = new System.Drawing.Size(24, 24);
            this.btFullEx.TabIndex = 7;
            this.btFullEx.ToolTip = "展开";
            this.btFullEx.Click += new System.EventHandler(this.btFullEx_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "Properties.bmp");
            this.imageList1.Images.SetKeyName(1, "Open1.bmp");
            this.imageList1.Images.SetKeyName(2, "Paste.bmp");
            this.imageList1.Images.SetKeyName(3, "Delete.bmp");
            this.imageList1.Images.SetKeyName(4, "excel.bmp");
            this.imageList1.Images.SetKeyName(5, "FullExp.bmp");
            this.imageList1.Images.SetKeyName(6, "FullClose.bmp");
            this.imageList1.Images.SetKeyName(7, "DevExpress.XtraBars.Bitmaps256.StandaloneBarDockControl.bmp");
            // 
            // btFullClose
            // 
            this.btFullClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFullClose.ImageIndex = 6;
            this.btFullClose.ImageList = this.imageList1;
            this.btFullClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btFullClose.Location = new System.Drawing.Point(596, 3);
            this.btFullClose.Name = "btFullClose";
            this.btFullClose.Size = new System.Drawing.Size(24, 24);
            this.btFullClose.TabIndex = 6;
            this.btFullClose.ToolTip = "折叠";
            this.btFullClose.Click += new System.EventHandler(this.btFullClose_Click);
            // 
            // btDeleteItem
            // 
            this.btDeleteItem.ImageIndex = 3;
            this.btDeleteItem.ImageList = this.imageList1;
            this.btDeleteItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btDeleteItem.Location = new System.Drawing.Point(137, 3);
            this.btDeleteItem.Name = "btDeleteItem";
            this.btDeleteItem.Size = new System.Drawing.Size(24, 24);
            this.btDeleteItem.TabIndex = 5;
            this.btDeleteItem.ToolTip = "删除当前项";
            this.btDeleteItem.Click += new System.EventHandler(this.menu_DeleteItem_Click);
            // 
            // btAutoCalc
            // 
            this.btAutoCalc.ImageIndex = 7;
            this.btAutoCalc.ImageList = this.imageList1;
            this.btAutoCalc.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btAutoCalc.Location = new System.Drawing.Point(93, 3);
            this.btAutoCalc.Name = "btAutoCalc";
            this.btAutoCalc.Size = new System.Drawing.Size(24, 24);
            this.btAutoCalc.TabIndex = 4;
            this.btAutoCalc.Visible = false;
            this.btAutoCalc.Click += new System.EventHandler(this.btAutoCalc_Click);
            // 
            // btSelectAdd
            // 
            this.btSelectAdd.ImageIndex = 1;
            this.btSelectAdd.ImageList = this.imageList1;
            this.btSelectAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btSelectAdd.Location = new System.Drawing.Point(63, 3);
            this.btSelectAdd.Name = "btSelectAdd";
            this.btSelectAdd.Size = new System.Drawing.Size(24, 24);
            this.btSelectAdd.TabIndex = 3;
            this.btSelectAdd.ToolTip = "选择";
            this.btSelectAdd.Click += new System.EventHandler(this.menu_SelectAddItem_Click);
            // 
            // btAddProjectItem
            // 
            this.btAddProjectItem.Image = ((System.Drawing.Image)(resources.GetObject("btAddProjectItem.Image")));
            this.btAddProjectItem.ImageIndex = 0;
            this.btAddProjectItem.ImageList = this.imageList1;
            this.btAddProjectItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btAddProjectItem.Location = new System.Drawing.Point(33, 3);
            this.btAddProjectItem.Name = "btAddProjectItem";
            this.btAddProjectItem.Size = new System.Drawing.Size(24, 24);
            this.btAddProjectItem.TabIndex = 2;
            this.btAddProjectItem.ToolTip = "增加清单项目";
            this.btAddProjectItem.Click += new System.EventHandler(this.menu_AddProjectItem_Click);
            // 
            // btAddActivity
            // 
            this.btAddActivity.ImageIndex = 0;
            this.btAddActivity.ImageList = this.imageList1;
            this.btAddActivity.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btAddActivity.Location = new System.Drawing.Point(3, 3);
            this.btAddActivity.Name = "btAddActivity";
            this.btAddActivity.Size = new System.Drawing.Size(24, 24);
            this.btAddActivity.TabIndex = 1;
            this.btAddActivity.ToolTip = "增加节点";
            this.btAddActivity.Click += new System.EventHandler(this.menu_AddActivityItem_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.treeList1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 30);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(632, 129);
            this.panelControl2.TabIndex = 10;
            // 
            // treeList1
            // 
            this.treeList1.ContextMenuStrip = this.MenuProjectAmount;
            this.treeList1.DataSource = this.bindingSource1;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.AutoFocusNewNode = true;
            this.treeList1.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.treeList1.OptionsSelection.MultiSelect = true;
            this.treeList1.OptionsView.AutoWidth = false;
            this.treeList1.OptionsView.ShowSummaryFooter = true;
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit1,
            this.repositoryItemProgressBar1});
            this.treeList1.Size = new System.Drawing.Size(632, 129);
            this.treeList1.TabIndex = 8;
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            this.treeList1.DoubleClick += new System.EventHandler(this.treeList1_DoubleClick);
            this.treeList1.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeList1_CellValueChanged);
            this.treeList1.FilterNode += new DevExpress.XtraTreeList.FilterNodeEventHandler(this.treeList1_FilterNode);
            // 
            // MenuProjectAmount
            // 
            this.MenuProjectAmount.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_AddActivityItem,
            this.menu_AddProjectItem,
            this.menu_SelectAddItem,
            this.tsExportXml,
            this.tsExportTps,
            this.menu_AddPasteItem,
            this.toolStripMenuItem1,
            this.menu_DeleteItem});
            this.MenuProjectAmount.Name = "contextMenuStrip1";
            this.MenuProjectAmount.Size = new System.Drawing.Size(195, 186);
            // 
            // menu_AddActivityItem
            // 
            this.menu_AddActivityItem.Image = ((System.Drawing.Image)(resources.GetObject("menu_AddActivityItem.Image")));
            this.menu_AddActivityItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menu_AddActivityItem.Name = "menu_AddActivityItem";
            this.menu_AddActivityItem.Size = new System.Drawing.Size(194, 22);
            this.menu_AddActivityItem.Text = "增加分部分项(&A)";
            this.menu_AddActivityItem.Click += new System.EventHandler(this.menu_AddActivityItem_Click);
            // 
            // menu_AddProjectItem
            // 
            this.menu_AddProjectItem.Name = "menu_AddProjectItem";
            this.menu_AddProjectItem.Size = new System.Drawing.Size(194, 22);
            this.menu_AddProjectItem.Text = "增加清单项(&L)";
            this.menu_AddProjectItem.Click += new System.EventHandler(this.menu_AddProjectItem_Click);
            // 
            // menu_SelectAddItem
            // 
            this.menu_SelectAddItem.Image = ((System.Drawing.Image)(resources.GetObject("menu_SelectAddItem.Image")));
            this.menu_SelectAddItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menu_SelectAddItem.Name = "menu_SelectAddItem";
            this.menu_SelectAddItem.Size = new System.Drawing.Size(194, 22);
            this.menu_SelectAddItem.Text = "从文件导入(&I)...";
            this.menu_SelectAddItem.Visible = false;
            this.menu_SelectAddItem.Click += new System.EventHandler(this.menu_SelectAddItem_Click);
            // 
            // tsExportXml
            // 
            this.tsExportXml.Image = ((System.Drawing.Image)(resources.GetObject("menu_SelectAddItem.Image")));
            this.tsExportXml.Name = "tsExportXml";
            this.tsExportXml.Size = new System.Drawing.Size(194, 22);
            this.tsExportXml.Text = "选择导入图算量(XML)";
            this.tsExportXml.Visible = false;
            this.tsExportXml.Click += new System.EventHandler(this.tsExportXml_Click);
            // 
            // tsExportTps
            // 
            this.tsExportTps.Image = ((System.Drawing.Image)(resources.GetObject("menu_SelectAddItem.Image")));
            this.tsExportTps.Name = "tsExportTps";
            this.tsExportTps.Size = new System.Drawing.Size(194, 22);
            this.tsExportTps.Text = "选择导入图算量(TPS)";
            this.tsExportTps.Visible = false;
            this.tsExportTps.Click += new System.EventHandler(this.tsExportTps_Click);
            // 
            // menu_AddPasteItem
            // 
            this.menu_AddPasteItem.Image = ((System.Drawing.Image)(resources.GetObject("menu_AddPasteItem.Image")));
            this.menu_AddPasteItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menu_AddPasteItem.Name = "menu_AddPasteItem";
            this.menu_AddPasteItem.Size = new System.Drawing.Size(194, 22);
            this.menu_AddPasteItem.Text = "特定格式粘贴(&P)";
            this.menu_AddPasteItem.Visible = false;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(191, 6);
            // 
            // menu_DeleteItem
            // 
            this.menu_DeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("menu_DeleteItem.Image")));
            this.menu_DeleteItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menu_DeleteItem.Name = "menu_DeleteItem";
            this.menu_DeleteItem.Size = new System.Drawing.Size(194, 22);
            this.menu_DeleteItem.Text = "删除(&D)";
            this.menu_DeleteItem.Click += new System.EventHandler(this.menu_DeleteItem_Click);
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.ShowTitle = true;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // ProjectAmountListModifyCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.DbGrid);
            this.Name = "ProjectAmountListModifyCtrl";
            this.Size = new System.Drawing.Size(632, 293);
            ((System.ComponentModel.ISupportInitialize)(this.DbGrid)).EndInit();
            this.MenuRes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.MenuProjectAmount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraGrid.GridControl DbGrid;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        protected DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        protected DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        protected System.Windows.Forms.BindingSource bindingSource1;
        protected System.Windows.Forms.BindingSource bindingSource2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.ImageList imageList1;
        protected System.Windows.Forms.ContextMenuStrip MenuRes;
        protected System.Windows.Forms.ToolStripMenuItem menu_AddResItem;
        protected System.Windows.Forms.ToolStripMenuItem menu_DeleteResItem;
        protected DevExpress.XtraEditors.SimpleButton btAddActivity;
        protected DevExpress.XtraEditors.SimpleButton btDeleteItem;
        protected DevExpress.XtraEditors.SimpleButton btAutoCalc;
        protected DevExpress.XtraEditors.SimpleButton btSelectAdd;
        protected DevExpress.XtraEditors.SimpleButton btAddProjectItem;
        protected DevExpress.XtraEditors.PanelControl panelControl1;
        protected DevExpress.XtraEditors.SimpleButton btFullEx;
        protected DevExpress.XtraEditors.SimpleButton btFullClose;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        protected DevExpress.XtraTreeList.TreeList treeList1;
        protected DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        protected DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        protected DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.ButtonEdit Edit_Filter;
        protected System.Windows.Forms.ContextMenuStrip MenuProjectAmount;
        protected System.Windows.Forms.ToolStripMenuItem menu_AddActivityItem;
        protected System.Windows.Forms.ToolStripMenuItem menu_AddProjectItem;
        protected System.Windows.Forms.ToolStripMenuItem menu_SelectAddItem;
        protected System.Windows.Forms.ToolStripMenuItem tsExportXml;
        protected System.Windows.Forms.ToolStripMenuItem tsExportTps;
        protected System.Windows.Forms.ToolStripMenuItem menu_AddPasteItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        protected System.Windows.Forms.ToolStripMenuItem menu_DeleteItem;
    }
}
