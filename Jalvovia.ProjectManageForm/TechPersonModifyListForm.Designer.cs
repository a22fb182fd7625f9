namespace Jalvovia.ProjectManageForm
{
    partial class TechPersonModifyListForm
    {
        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected System.Windows.Forms.BindingSource EditbindingSource;
        private System.Windows.Forms.BindingSource CommitbindingSource;
        protected Jalvovia.BaseForm.SplitContainerEx splitContainerControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colCommitDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSex;
        private DevExpress.XtraGrid.Columns.GridColumn colAge;
        private DevExpress.XtraGrid.Columns.GridColumn colBirthMonth;
        private DevExpress.XtraGrid.Columns.GridColumn colBeginWorkTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        protected DevExpress.XtraGrid.GridControl grid_Edit;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colPrjName;
        private DevExpress.XtraGrid.Columns.GridColumn colPost;
        private DevExpress.XtraGrid.Columns.GridColumn colTechTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colAcademic;
        private DevExpress.XtraGrid.Columns.GridColumn colSchool;
        private DevExpress.XtraGrid.Columns.GridColumn colTechLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colPrjArea;
        private DevExpress.XtraGrid.Columns.GridColumn colPrjValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        ///  设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TechPersonModifyListForm));
            this.EditbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CommitbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainerControl1 = new Jalvovia.BaseForm.SplitContainerEx();
            this.grid_Edit = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPrjName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colAge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirthMonth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeginWorkTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colPost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTechTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcademic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSchool = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTechLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrjArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrjValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommitDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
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
            this.colName,
            this.colID,
            this.colSex,
            this.colAge,
            this.colBirthMonth,
            this.colBeginWorkTime,
            this.colPost,
            this.colTechTitle,
            this.colAcademic,
            this.colSchool,
            this.colTechLevel,
            this.colPrjArea,
            this.colPrjValue,
            this.colCommitDate});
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
            // colName
            // 
            this.colName.Caption = "姓名*";
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 30;
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 80;
            // 
            // colID
            // 
            this.colID.Caption = "身份证号*";
            this.colID.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colID.FieldName = "Code";
            this.colID.MinWidth = 30;
            this.colID.Name = "colID";
            this.colID.ToolTip = "输入18位身份证号";
            this.colID.Visible = true;
            this.colID.VisibleIndex = 2;
            this.colID.Width = 120;
            // 
            // colSex
            // 
            this.colSex.Caption = "性别";
            this.colSex.ColumnEdit = this.repositoryItemComboBox1;
            this.colSex.FieldName = "Sex";
            this.colSex.MinWidth = 30;
            this.colSex.Name = "colSex";
            this.colSex.Visible = true;
            this.colSex.VisibleIndex = 3;
            this.colSex.Width = 60;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "男",
            "女"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // colAge
            // 
            this.colAge.Caption = "年龄";
            this.colAge.FieldName = "Age";
            this.colAge.MinWidth = 30;
            this.colAge.Name = "colAge";
            this.colAge.OptionsColumn.AllowEdit = false;
            this.colAge.ToolTip = "根据身份证计算";
            this.colAge.Visible = true;
            this.colAge.VisibleIndex = 4;
            this.colAge.Width = 48;
            // 
            // colBirthMonth
            // 
            this.colBirthMonth.Caption = "出生年月";
            this.colBirthMonth.FieldName = "BirthMonth";
            this.colBirthMonth.MinWidth = 30;
            this.colBirthMonth.Name = "colBirthMonth";
            this.colBirthMonth.OptionsColumn.AllowEdit = false;
            this.colBirthMonth.ToolTip = "根据身份证计算";
            this.colBirthMonth.Visible = true;
            this.colBirthMonth.VisibleIndex = 5;
            this.colBirthMonth.Width = 70;
            // 
            // colBeginWorkTime
            // 
            this.colBeginWorkTime.Caption = "参加工作时间";
            this.colBeginWorkTime.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colBeginWorkTime.FieldName = "BeginWorkTime";
            this.colBeginWorkTime.MinWidth = 30;
            this.colBeginWorkTime.Name = "colBeginWorkTime";
            this.colBeginWorkTime.Visible = true;
            this.colBeginWorkTime.VisibleIndex = 6;
            this.colBeginWorkTime.Width = 80;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // colPost
            // 
            this.colPost.Caption = "职务";
            this.colPost.FieldName = "Post";
            this.colPost.MinWidth = 30;
            this.colPost.Name = "colPost";
            this.colPost.Visible = true;
            this.colPost.VisibleIndex = 7;
            this.colPost.Width = 80;
            // 
            // colTechTitle
            // 
            this.colTechTitle.Caption = "职称";
            this.colTechTitle.FieldName = "TechTitle";
            this.colTechTitle.MinWidth = 30;
            this.colTechTitle.Name = "colTechTitle";
            this.colTechTitle.Visible = true;
            this.colTechTitle.VisibleIndex = 8;
            this.colTechTitle.Width = 80;
            // 
            // colAcademic
            // 
            this.colAcademic.Caption = "学历";
            this.colAcademic.FieldName = "Academic";
            this.colAcademic.MinWidth = 30;
            this.colAcademic.Name = "colAcademic";
            this.colAcademic.Visible = true;
            this.colAcademic.VisibleIndex = 9;
            this.colAcademic.Width = 120;
            // 
            // colSchool
            // 
            this.colSchool.Caption = "毕业院校";
            this.colSchool.FieldName = "School";
            this.colSchool.MinWidth = 30;
            this.colSchool.Name = "colSchool";
            this.colSchool.Visible = true;
            this.colSchool.VisibleIndex = 10;
            this.colSchool.Width = 120;
            // 
            // colTechLevel
            // 
            this.colTechLevel.Caption = "建造师等级";
            this.colTechLevel.FieldName = "TechLevel";
            this.colTechLevel.MinWidth = 30;
            this.colTechLevel.Name = "colTechLevel";
            this.colTechLevel.Visible = true;
            this.colTechLevel.VisibleIndex = 11;
            this.colTechLevel.Width = 130;
            // 
            // colPrjArea
            // 
            this.colPrjArea.Caption = "工程面积(平米)";
            this.colPrjArea.FieldName = "PrjArea";
            this.colPrjArea.MinWidth = 30;
            this.colPrjArea.Name = "colPrjArea";
            this.colPrjArea.Visible = true;
            this.colPrjArea.VisibleIndex = 12;
            this.colPrjArea.Width = 120;
            // 
            // colPrjValue
            // 
            this.colPrjValue.Caption = "工程造价（万元）";
            this.colPrjValue.FieldName = "PrjValue";
            this.colPrjValue.MinWidth = 30;
            this.colPrjValue.Name = "colPrjValue";
            this.colPrjValue.Visible = true;
            this.colPrjValue.VisibleIndex = 13;
            this.colPrjValue.Width = 120;
            // 
            // colCommitDate
            // 
            this.colCommitDate.Caption = "最近修改日期";
            this.colCommitDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.colCommitDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCommitDate.FieldName = "CommitDate";
            this.colCommitDate.MinWidth = 30;
            this.colCommitDate.Name = "colCommitDate";
            this.colCommitDate.Visible = true;
            this.colCommitDate.VisibleIndex = 14;
            this.colCommitDate.Width = 100;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // repositoryItemDateEdit1.VistaTimeProperties
            // 
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // TechPersonModifyListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(851, 465);
            this.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.Name = "TechPersonModifyListForm";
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        protected Jalvovia.Dlg.SelectPrjDlg.SelectBuildingPrjControl BuildingPrjControl;
    }
}
