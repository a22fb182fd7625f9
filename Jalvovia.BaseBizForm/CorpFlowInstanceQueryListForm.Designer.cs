namespace Jalvovia.BaseBizForm
{
    partial class CorpFlowInstanceQueryListForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CorpFlowInstanceQueryListForm));
            this.EditbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CommitbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainerControl1 = new Jalvovia.BaseForm.SplitContainerEx();
            this.grid_Edit = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colCommitDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKeyWord = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateMan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommitMan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsCommited = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperateFlowID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommitbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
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
            this.panel_Condition.Location = new System.Drawing.Point(0, 77);
            this.panel_Condition.Size = new System.Drawing.Size(851, 37);
            this.panel_Condition.Visible = false;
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
            this.splitContainerControl1.Panel1.Text = "Panel1";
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
            this.repositoryItemMemoExEdit1,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemTimeEdit1,
            this.repositoryItemTextEdit1});
            this.grid_Edit.Size = new System.Drawing.Size(615, 347);
            this.grid_Edit.TabIndex = 2;
            this.grid_Edit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colCreateDate,
            this.colCommitDate,
            this.colKeyWord,
            this.colCreateMan,
            this.colCommitMan,
            this.IsCommited,
            this.colPostil,
            this.colOperateFlowID});
            this.gridView1.GridControl = this.grid_Edit;
            this.gridView1.IndicatorWidth = 35;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // colName
            // 
            this.colName.Caption = "表单名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 162;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "创建日期";
            this.colCreateDate.ColumnEdit = this.repositoryItemTextEdit1;
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 1;
            this.colCreateDate.Width = 68;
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
            // colCommitDate
            // 
            this.colCommitDate.Caption = "修改日期";
            this.colCommitDate.ColumnEdit = this.repositoryItemTextEdit1;
            this.colCommitDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCommitDate.FieldName = "CommitDate";
            this.colCommitDate.Name = "colCommitDate";
            this.colCommitDate.Visible = true;
            this.colCommitDate.VisibleIndex = 2;
            this.colCommitDate.Width = 105;
            // 
            // colKeyWord
            // 
            this.colKeyWord.Caption = "关键词";
            this.colKeyWord.FieldName = "KeyWord";
            this.colKeyWord.Name = "colKeyWord";
            this.colKeyWord.Visible = true;
            this.colKeyWord.VisibleIndex = 3;
            this.colKeyWord.Width = 118;
            // 
            // colCreateMan
            // 
            this.colCreateMan.Caption = "创建人";
            this.colCreateMan.FieldName = "CreateUser";
            this.colCreateMan.Name = "colCreateMan";
            this.colCreateMan.OptionsColumn.AllowEdit = false;
            this.colCreateMan.Visible = true;
            this.colCreateMan.VisibleIndex = 4;
            this.colCreateMan.Width = 64;
            // 
            // colCommitMan
            // 
            this.colCommitMan.Caption = "提交人";
            this.colCommitMan.FieldName = "CommitUser";
            this.colCommitMan.Name = "colCommitMan";
            this.colCommitMan.OptionsColumn.AllowEdit = false;
            this.colCommitMan.Visible = true;
            this.colCommitMan.VisibleIndex = 5;
            this.colCommitMan.Width = 97;
            // 
            // IsCommited
            // 
            this.IsCommited.Caption = "已提交";
            this.IsCommited.FieldName = "IsCommit";
            this.IsCommited.Name = "IsCommited";
            this.IsCommited.OptionsColumn.AllowEdit = false;
            // 
            // colPostil
            // 
            this.colPostil.Caption = "备注";
            this.colPostil.FieldName = "Postil";
            this.colPostil.Name = "colPostil";
            this.colPostil.Visible = true;
            this.colPostil.VisibleIndex = 6;
            // 
            // colOperateFlowID
            // 
            this.colOperateFlowID.Caption = "审批流程";
            this.colOperateFlowID.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colOperateFlowID.FieldName = "OperateFlowId";
            this.colOperateFlowID.Name = "colOperateFlowID";
            this.colOperateFlowID.Visible = true;
            this.colOperateFlowID.VisibleIndex = 7;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ReadOnly = true;
            this.repositoryItemButtonEdit1.DoubleClick += new System.EventHandler(this.repositoryItemButtonEdit1_DoubleClick);
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.DoubleClick += new System.EventHandler(this.repositoryItemHyperLinkEdit1_DoubleClick);
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // CorpFlowInstanceQueryListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(851, 465);
            this.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.Name = "CorpFlowInstanceQueryListForm";
            this.Shown += new System.EventHandler(this.CorpInstanceQueryListForm_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CorpInstanceQueryListForm_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EditbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommitbindingSource)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_Edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource EditbindingSource;
        private System.Windows.Forms.BindingSource CommitbindingSource;
        protected Jalvovia.BaseForm.SplitContainerEx splitContainerControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCommitDate;
        private DevExpress.XtraGrid.Columns.GridColumn colKeyWord;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateMan;
        private DevExpress.XtraGrid.Columns.GridColumn colCommitMan;
        private DevExpress.XtraGrid.Columns.GridColumn IsCommited;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        protected DevExpress.XtraGrid.GridControl grid_Edit;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colPostil;
        private DevExpress.XtraGrid.Columns.GridColumn colOperateFlowID;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.ToolStripMenuItem menuItemSetUnsubmited;
        private System.Windows.Forms.ToolStripMenuItem menuItemSetSubmited;
    }
}
