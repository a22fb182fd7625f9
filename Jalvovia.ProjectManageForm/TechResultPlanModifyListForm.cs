/*
 * Shows and edits the technical-result plan rows of one project for one year in a DevExpress grid,
 * with a project tree beside it. InitForm asks for a department, builds the tree in the left split
 * panel and loads the data. Focusing a tree node stores that project in the shared Context and
 * reloads, and choosing a new year reloads too. Rows come from
 * TechResultPlanModifyListBiz.GetByPrjIdAndYear into EditbindingSource. New rows are added to that
 * list, deletes remove grid rows, and DoSave flushes pending edits before saving the whole list.
 * Button states are recomputed through SetActionState after loads, cell edits and focus moves, and
 * the Can* checks lock any focused row whose IsCommit value is not 0.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.ProjectManageBiz;
using Jalvovia.Dlg;
using Jalvovia.Dlg.SelectPrjDlg;
using Jalvovia.Platform;
using Jalvovia.Platform.Security;
namespace Jalvovia.ProjectManageForm
{
    /// <summary>
    ///	TechResultPlanModifyListForm 的摘要说明。
    /// </summary>
    public class TechResultPlanModifyListForm : BaseQueryListForm, IExport
	{
        #region DesignerCode
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Feeds grid_Edit with the list for the current project and year, and is set to an empty
        /// string when no list is bound.
        /// </summary>
        protected System.Windows.Forms.BindingSource EditbindingSource;
        private System.Windows.Forms.BindingSource CommitbindingSource;
        /// <summary>
        /// Panel1 receives the project tree created in InitForm, and Panel2 holds the grid.
        /// </summary>
        protected SplitContainerEx splitContainerControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colSubClass;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        protected DevExpress.XtraGrid.GridControl grid_Edit;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrjName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Holds the year as text, which DoRefreshData, DoNew and the year picker each parse as a
        /// number.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit Edit_Year;
        protected DevExpress.XtraGrid.Columns.GridColumn colClass;
        private DevExpress.XtraGrid.Columns.GridColumn colYear;
        private ToolStripMenuItem menuItemSetUnsubmited;
        private ToolStripMenuItem menuItemSetSubmited;
        /// <summary>
        /// Backing field for IsShowSplit. InitForm can collapse Panel1 directly without changing
        /// this flag, so the flag can read true while the tree is hidden.
        /// </summary>
        bool _IsShowSplit;
        /// <summary>
        /// Stays null until InitForm runs with a chosen department.
        /// </summary>
        protected SelectBuildingPrjControl BuildingPrjControl;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TechResultPlanModifyListForm));
            this.EditbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CommitbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainerControl1 = new Jalvovia.BaseForm.SplitContainerEx();
            this.grid_Edit = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPrjName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colSubClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Year = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            this.panel_Condition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommitbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Year.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.imageList2.Images.SetKeyName(13, "reName.bmp");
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
            this.panel_Title.Location = new System.Drawing.Point(0, 41);
            this.panel_Title.Size = new System.Drawing.Size(851, 36);
            this.panel_Title.Visible = false;
            // 
            // panel_Condition
            // 
            this.panel_Condition.Controls.Add(this.labelControl1);
            this.panel_Condition.Controls.Add(this.Edit_Year);
            this.panel_Condition.Location = new System.Drawing.Point(0, 77);
            this.panel_Condition.Size = new System.Drawing.Size(851, 37);
            // 
            // panel_Main
            // 
            this.panel_Main.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel_Main.Appearance.Options.UseBackColor = true;
            this.panel_Main.Appearance.Options.UseTextOptions = true;
            this.panel_Main.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.panel_Main.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.panel_Main.Controls.Add(this.splitContainerControl1);
            this.panel_Main.Location = new System.Drawing.Point(0, 114);
            this.panel_Main.Size = new System.Drawing.Size(851, 351);
            // 
            // label_Title
            // 
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.Appearance.Options.UseTextOptions = true;
            this.label_Title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_Title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.label_Title.Location = new System.Drawing.Point(328, 8);
            this.label_Title.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            // 
            // CommitbindingSource
            // 
            this.CommitbindingSource.DataMember = "Table";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.grid_Edit);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(847, 347);
            this.splitContainerControl1.SplitterDistance = 226;
            this.splitContainerControl1.SplitterWidth = 6;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grid_Edit
            // 
            this.grid_Edit.DataSource = this.EditbindingSource;
            this.grid_Edit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Edit.Location = new System.Drawing.Point(0, 0);
            this.grid_Edit.MainView = this.gridView1;
            this.grid_Edit.Name = "grid_Edit";
            this.grid_Edit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemButtonEdit1});
            this.grid_Edit.Size = new System.Drawing.Size(615, 347);
            this.grid_Edit.TabIndex = 2;
            this.grid_Edit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPrjName,
            this.colYear,
            this.colClass,
            this.colSubClass,
            this.colAmount});
            this.gridView1.GridControl = this.grid_Edit;
            this.gridView1.IndicatorWidth = 35;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // colPrjName
            // 
            this.colPrjName.Caption = "项目名称（或机关）*";
            this.colPrjName.FieldName = "PrjName";
            this.colPrjName.MinWidth = 30;
            this.colPrjName.Name = "colPrjName";
            this.colPrjName.OptionsColumn.AllowEdit = false;
            this.colPrjName.Visible = true;
            this.colPrjName.VisibleIndex = 0;
            this.colPrjName.Width = 120;
            // 
            // colYear
            // 
            this.colYear.Caption = "年度";
            this.colYear.FieldName = "Year";
            this.colYear.Name = "colYear";
            this.colYear.OptionsColumn.AllowEdit = false;
            this.colYear.Visible = true;
            this.colYear.VisibleIndex = 1;
            // 
            // colClass
            // 
            this.colClass.Caption = "类别*";
            this.colClass.ColumnEdit = this.repositoryItemComboBox1;
            this.colClass.FieldName = "Class";
            this.colClass.MinWidth = 30;
            this.colClass.Name = "colClass";
            this.colClass.Visible = true;
            this.colClass.VisibleIndex = 2;
            this.colClass.Width = 122;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "专例（项)｜发明",
            "专例（项)｜实用新型",
            "获得工法（篇）｜局级",
            "获得工法（篇）｜省部级",
            "获得工法（篇）｜国家级",
            "科技奖（项）｜局级",
            "科技奖（项）｜省部级以上",
            "局优秀施组、方案（项)｜施组",
            "局优秀施组、方案（项)｜方案",
            "科技示范工程（项）｜立项",
            "科技示范工程（项）｜验收",
            "绿色示范立项（项）",
            "BIM示范工程立项（项）",
            "论文（篇）｜局刊",
            "论文（篇）｜公开期刊",
            "局级课题（项）",
            "QC成果"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.SelectedValueChanged += new System.EventHandler(this.repositoryItemComboBox1_SelectedValueChanged);
            // 
            // colSubClass
            // 
            this.colSubClass.Caption = "子类别";
            this.colSubClass.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSubClass.FieldName = "SubClass";
            this.colSubClass.MinWidth = 30;
            this.colSubClass.Name = "colSubClass";
            this.colSubClass.OptionsColumn.AllowEdit = false;
            this.colSubClass.ToolTip = "输入18位身份证号";
            this.colSubClass.Visible = true;
            this.colSubClass.VisibleIndex = 3;
            this.colSubClass.Width = 120;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "数量";
            this.colAmount.FieldName = "Amount";
            this.colAmount.MinWidth = 30;
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 4;
            this.colAmount.Width = 77;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(37, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "年度";
            // 
            // Edit_Year
            // 
            this.Edit_Year.Location = new System.Drawing.Point(67, 8);
            this.Edit_Year.Name = "Edit_Year";
            this.Edit_Year.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_Year.Size = new System.Drawing.Size(119, 21);
            this.Edit_Year.TabIndex = 2;
            this.Edit_Year.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Year_ButtonClick);
            // 
            // TechResultPlanModifyListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(851, 465);
            this.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.Name = "TechResultPlanModifyListForm";
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            this.panel_Condition.ResumeLayout(false);
            this.panel_Condition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EditbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommitbindingSource)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_Edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Year.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
        #region 构造函数
        public TechResultPlanModifyListForm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            components = null;
            // Set before InitializeComponent so the flag is true by default. Assigning the
            // property would also collapse the tree panel when false.
            _IsShowSplit = true;
            // gridView1 is created inside InitializeComponent, so the draw handlers below can only
            // be attached after this call.
            InitializeComponent();
            // The base toolbar always shows Save and Refresh here, and Print is hidden.
            btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btReflesh.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // One helper instance supplies both the row-number drawing and the column-header
            // drawing.
            DevGridAppUtil gridAppUtil = new DevGridAppUtil();
            // The year filter starts at the current calendar year.
            this.Edit_Year.Text = DateTime.Now.Year.ToString();
            this.gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridAppUtil.gridView_CustomDrawRowIndicator);
            this.gridView1.CustomDrawColumnHeader += new ColumnHeaderCustomDrawEventHandler(gridAppUtil.gridView_CustomDrawColumnHeader);
        }

        /// <summary>
        /// Reads the flag. The setter both stores it and collapses or shows the tree panel.
        /// </summary>
        public bool IsShowSplit
        {
            get { return _IsShowSplit; }
            set
            {
                // Hiding the split collapses the tree panel and leaves the grid across the full
                // width.
                _IsShowSplit = value; this.splitContainerControl1.Panel1Collapsed = !value;
            }
        }
        #endregion
        public override bool InitForm()
        {
            // The project tree is built and data loaded only after a department is chosen. If the
            // choice is cancelled, the form still sets its action state and returns false.
            bool bSelectDept = this.SelectDept();
            if (bSelectDept)
            {
                // The tree is built for the department id held in Context.CurrDeptInfo once the
                // selection has succeeded.
                BuildingPrjControl = new SelectBuildingPrjControl(Context.CurrDeptInfo.Id);
                // Each focus change in the tree goes to BuildingPrjFocusedNodeChanged, which makes
                // that node the current project and reloads.
                BuildingPrjControl.OnTreeFocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(BuildingPrjFocusedNodeChanged);
                BuildingPrjControl.Parent = this.splitContainerControl1.Panel1;
                BuildingPrjControl.Dock = System.Windows.Forms.DockStyle.Fill;
                // A tree with at most one entry gives the user nothing to pick, so the tree panel
                // is collapsed.
                if (BuildingPrjControl.BizObject.Count <= 1)
                {
                    this.splitContainerControl1.Panel1Collapsed = true;
                }
                RefreshData();

            }
            // Runs on both paths, so the buttons match whether or not data was loaded.
            SetActionState();
            return bSelectDept;
        }
        #region Apply---固定写法
        public override void ApplyEdit()
        {
            // Order matters. Closing the editor posts the in-place editor value into the row,
            // UpdateCurrentRow commits the row, and EndEdit flushes it to the bound list before
            // saving.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            EditbindingSource.EndEdit();
        }
        #endregion
        protected virtual void BuildingPrjFocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // With no focused project the grid is unbound, and Context.CurrPrjInfo keeps its
            // previous value.
            if (BuildingPrjControl.Current != null)
            {
                // Stored in the shared Context before reloading, because DoRefreshData reads its
                // Id and DoNew reads its Id and Name.
                Context.CurrPrjInfo = BuildingPrjControl.Current;
                RefreshData();
            }
            else EditbindingSource.DataSource = "";
        }
        public TechResultPlanModifyListBiz EditBizObject
        {
            get
            {
                // Created on first access, so callers always get a list object even before any
                // data is loaded.
                if (_EditBizObject == null) _EditBizObject = new TechResultPlanModifyListBiz();
                return _EditBizObject;
            }
            // Accepts null. The next read through the getter then makes a new empty list.
            set { _EditBizObject = value; }
        }
        /// <summary>
        /// Points the binding source at the list already in memory without fetching it again.
        /// </summary>
        public override void Rebind()
        {
            if (EditBizObject != null)
            {
                EditbindingSource.DataSource = EditBizObject;
            }
            else EditbindingSource.DataSource = "";
            this.SetActionState();
        }
        TechResultPlanModifyListBiz _EditBizObject;
        /// <summary>
        /// Loads the rows for the focused project and the year in Edit_Year. For example, with the
        /// text "2024" it fetches that project's rows for 2024. It returns true whenever no
        /// exception is thrown.
        /// </summary>
        protected override bool DoRefreshData()
        {
            // Needs Context.CurrPrjInfo to be set, and int.Parse throws if the year box text is
            // not a whole number.
            EditBizObject = TechResultPlanModifyListBiz.GetByPrjIdAndYear(Context.CurrPrjInfo.Id, int.Parse(Edit_Year.Text));
            // If the lookup returns null, the getter used in this check puts a new empty list in
            // its place, so the grid is bound to zero rows.
            if (EditBizObject != null)
            {
                EditbindingSource.DataSource = EditBizObject;
            }
            else EditbindingSource.DataSource = "";
            // Runs after binding so the Can* checks read the newly loaded rows.
            this.SetActionState();
            return true;
        }
        #region Modify-----开始
        public override bool CanModify()
        {
            bool res;
            // This login id, as every other user, needs both the unsubmitted state of the focused
            // row and base.CanModify().
            if ((Csla.ApplicationContext.User.Identity as CIdentity).LoginId.Equals("kfz", StringComparison.CurrentCultureIgnoreCase))
            {
                res = IsUnSubmit() && base.CanModify();
            }
            else
            {
                res = (IsUnSubmit()) && (base.CanModify());
            }
            // Editing is offered only when exactly one row is selected, even if several selected
            // rows are all unsubmitted.
            return (res && gridView1.SelectedRowsCount == 1);
        }
        /// <summary>
        /// 获取是否未提交
        /// </summary>
        /// <returns></returns>
        protected bool IsUnSubmit()
        {
            // Defaults to false, so an empty grid, a missing IsCommit column or an unreadable cell
            // all count as submitted and stay locked.
            bool result = false;
            // With no rows the result stays false and no cell is read.
            if (!(gridView1.RowCount <= 0))
            {
                object fieldValue = null;
                // The value is read only when the view has a column found under the name IsCommit.
                if (gridView1.Columns.Contains(gridView1.Columns["IsCommit"]))
                {
                    try
                    {
                        // Any exception from this read is swallowed and leaves fieldValue null.
                        fieldValue = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["IsCommit"]);
                    }
                    catch { };
                }
                if (fieldValue != null)
                {
                    // An IsCommit value of 0 means not yet submitted. The cast assumes the cell
                    // holds a boxed int; any other nonzero value locks the row.
                    result = (((int)fieldValue) == 0 ? true : false);
                }
            }
            return result;
        }
        #endregion
        #region Delete---开始
        public override bool CanDel()
        {
            bool result = false;
            // An empty grid returns before base.CanDel is consulted.
            if (gridView1.RowCount <= 0)
            {
                return false;
            }
            object fieldValue = null;
            try
            {
                // Same lock rule as IsUnSubmit, read here by field name. A failed read leaves
                // fieldValue null, so deletion is refused.
                fieldValue = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "IsCommit");
            }
            catch (Exception)
            {

            }

            if (fieldValue != null)
            {
                // Same conversion as IsUnSubmit: 0 allows deletion and any other value refuses it.
                result = (((int)fieldValue) == 0 ? true : false);
            }
            // Deletion needs the base permission, an unsubmitted focused row and a single selected
            // row.
            return base.CanDel() && result && (gridView1.SelectedRowsCount == 1);
        }

        /// <summary>
        /// Export stays enabled even when the grid has no rows.
        /// </summary>
        public override bool CanOutput()
        {
            return true;
        }
        public override bool CanSave()
        {
            // Save is enabled only when the user may modify and the list holds unsaved changes.
            return base.CanModify() && EditBizObject.IsDirty;
        }
        /// <summary>
        /// Fulfils IExport by writing gridView1 to the chosen .xls file through PubUtil.ExportTo.
        /// </summary>
        public bool Export()
        {
            string fileName = PubUtil.ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
            // An empty file name means the dialog was cancelled, so nothing is exported. The
            // method still returns true.
            if (fileName != "") PubUtil.ExportTo(gridView1, new DevExpress.XtraExport.ExportXlsProvider(fileName));
            return true;
        }
        protected override bool DoDelete()
        {
            // CanDel is checked again here, so a delete request on a locked row or on a multi-row
            // selection does nothing and returns false.
            if (this.CanDel())
            {
                // Answering No leaves the rows in place and reports false.
                if (MessageBox.Show("数据删除后不能恢复，确认要删除吗?", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return false;
                // This only removes the rows from the bound list, and this method does not save
                // them.
                gridView1.DeleteSelectedRows();
                return true;
            }
            else return false;
        }
        #endregion
        #region New---开始
        /// <summary>
        /// Find is not handled on this form and always reports false.
        /// </summary>
        protected override bool DoFind()
        {
            return false;
        }

        protected override bool DoNew()
        {
            // The base CanNew decides whether a row may be added.
            if (this.CanNew())
            {
                // A new row takes the current project and the selected year. It starts with an
                // empty category and an amount of 0.
                TechResultPlanItem TechResultPlanItemInfo = new TechResultPlanItem();
                TechResultPlanItemInfo.PrjId = Context.CurrPrjInfo.Id;
                TechResultPlanItemInfo.PrjName = Context.CurrPrjInfo.Name;
                TechResultPlanItemInfo.Class = "";
                TechResultPlanItemInfo.SubClass = "";
                // short.Parse limits the year to the short range and throws on non-numeric text
                // before the row is added.
                TechResultPlanItemInfo.Year = short.Parse(this.Edit_Year.Text);
                TechResultPlanItemInfo.Amount = 0;
                // The commit date takes the local time at creation.
                TechResultPlanItemInfo.CommitDate = DateTime.Now;
                // Marks the item as new so saving inserts it. Marking it as a child lets the
                // parent list save it rather than the item saving itself.
                TechResultPlanItemInfo.DoMarkAsNew();
                TechResultPlanItemInfo.DoMarkAsChild();
                // The item joins the bound list, so the list's IsDirty state, which CanSave
                // checks, reflects the unsaved addition.
                EditBizObject.Add(TechResultPlanItemInfo);
                return true;
            }
            else return false;
        }
        #endregion New---结束

        #region Save----开始

        protected override bool DoSave()
        {
            try
            {
                // Runs first so a value still open in a cell editor is included in the save.
                this.ApplyEdit();
                // Save returns a new list object, so it must replace EditBizObject. Otherwise
                // later edits and IsDirty checks act on the pre-save instance.
                EditBizObject = EditBizObject.Save();
                return true;
            }
            catch (Exception exp)
            {
                // Any save failure is shown in full and reported as false, so the caller treats
                // the save as not done.
                System.Windows.Forms.MessageBox.Show(exp.ToString(), "保存时发生错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return false;
            }
            finally { }
        }
        #endregion
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Button states are refreshed after each cell change so Save tracks the dirty state.
            if (this != null && !this.ReadOnly)
            {
                this.SetActionState();
            }
        }

        /// <summary>
        /// CanModify and CanDel read the focused row's IsCommit, so each focus move has to
        /// recompute them.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            this.SetActionState();
        }

        private void repositoryItemHyperLinkEdit1_DoubleClick(object sender, EventArgs e)
        {

        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void Edit_Year_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the year picker anchored to the year box, starting at the year shown.
            // int.Parse throws if the box text is not a whole number.
            FloatForm frmSelectDlg = new FloatForm((Control)sender, new YearSelectDlg(int.Parse(Edit_Year.Text)));
            if (frmSelectDlg.Execute())
            {
                // The picker is read back through the float form's GridView property to get the
                // chosen year.
                YearSelectDlg selectDlg = frmSelectDlg.GridView as YearSelectDlg;
                // The data reloads only when the chosen year differs from the one shown, which
                // avoids needless round trips.
                if (Edit_Year.Text != selectDlg.Year.ToString())
                {
                    Edit_Year.Text = selectDlg.Year.ToString();
                    // Calls DoRefreshData directly, which rebinds the grid and resets the action
                    // state for the new year.
                    this.DoRefreshData();
                }
            }
        }

        private void repositoryItemComboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            var item = (TechResultPlanItem)gridView1.GetFocusedRow();
        }
    }
}
