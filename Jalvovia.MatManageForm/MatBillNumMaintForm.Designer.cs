namespace Jalvovia.MatManageForm
{
    partial class MatBillNumMaintForm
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
            if (disposing && ( components != null ))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MatBillNumMaintForm));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MB_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MB_BillType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MB_PRJID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MB_PRE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MB_CorpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MB_PRJCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MB_OrderCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MB_Caption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainer1 = new Jalvovia.BaseForm.SplitContainerEx();
            this.TabControl = new DevExpress.XtraTab.XtraTabControl();
            this.TabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.TabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPrjCode = new DevExpress.XtraEditors.TextEdit();
            this.txtComCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ckbInit = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            this.panel_Condition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
            this.TabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrjCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbInit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject("imageList2.ImageStream") ) );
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
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject("imageList1.ImageStream") ) );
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
            this.panel_Title.Visible = false;
            // 
            // panel_Condition
            // 
            this.panel_Condition.Controls.Add(this.ckbInit);
            this.panel_Condition.Controls.Add(this.txtComCode);
            this.panel_Condition.Controls.Add(this.labelControl2);
            this.panel_Condition.Controls.Add(this.txtPrjCode);
            this.panel_Condition.Controls.Add(this.labelControl1);
            this.panel_Condition.Location = new System.Drawing.Point(0, 77);
            // 
            // panel_Main
            // 
            this.panel_Main.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel_Main.Appearance.Options.UseBackColor = true;
            this.panel_Main.Appearance.Options.UseTextOptions = true;
            this.panel_Main.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.panel_Main.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.panel_Main.Controls.Add(this.splitContainer1);
            this.panel_Main.Location = new System.Drawing.Point(0, 114);
            this.panel_Main.Size = new System.Drawing.Size(653, 251);
            // 
            // label_Title
            // 
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.Appearance.Options.UseTextOptions = true;
            this.label_Title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_Title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.label_Title.Location = new System.Drawing.Point(240, 8);
            this.label_Title.Size = new System.Drawing.Size(189, 22);
            this.label_Title.Text = "材料表单流水号维护";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            gridLevelNode2.RelationName = "Level2";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(427, 247);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Jalvovia.MatManageBiz.MaterialNumberList);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MB_ID,
            this.MB_BillType,
            this.MB_PRJID,
            this.MB_PRE,
            this.MB_CorpCode,
            this.MB_PRJCode,
            this.MB_OrderCode,
            this.MB_Caption});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            this.gridView1.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView1_RowUpdated);
            this.gridView1.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView1_InvalidRowException);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            // 
            // MB_ID
            // 
            this.MB_ID.Caption = "ID";
            this.MB_ID.FieldName = "id";
            this.MB_ID.Name = "MB_ID";
            // 
            // MB_BillType
            // 
            this.MB_BillType.Caption = "表单类型";
            this.MB_BillType.FieldName = "BillType";
            this.MB_BillType.Name = "MB_BillType";
            this.MB_BillType.OptionsColumn.ReadOnly = true;
            this.MB_BillType.Visible = true;
            this.MB_BillType.VisibleIndex = 0;
            // 
            // MB_PRJID
            // 
            this.MB_PRJID.Caption = "PRJID";
            this.MB_PRJID.FieldName = "PRJID";
            this.MB_PRJID.Name = "MB_PRJID";
            // 
            // MB_PRE
            // 
            this.MB_PRE.Caption = "表单前缀";
            this.MB_PRE.FieldName = "PRE";
            this.MB_PRE.Name = "MB_PRE";
            this.MB_PRE.OptionsColumn.ReadOnly = true;
            this.MB_PRE.Visible = true;
            this.MB_PRE.VisibleIndex = 1;
            // 
            // MB_CorpCode
            // 
            this.MB_CorpCode.Caption = "公司编码";
            this.MB_CorpCode.FieldName = "CorpCode";
            this.MB_CorpCode.Name = "MB_CorpCode";
            this.MB_CorpCode.Visible = true;
            this.MB_CorpCode.VisibleIndex = 2;
            // 
            // MB_PRJCode
            // 
            this.MB_PRJCode.Caption = "项目代码";
            this.MB_PRJCode.FieldName = "PRJCode";
            this.MB_PRJCode.Name = "MB_PRJCode";
            this.MB_PRJCode.Visible = true;
            this.MB_PRJCode.VisibleIndex = 3;
            // 
            // MB_OrderCode
            // 
            this.MB_OrderCode.Caption = "流水号";
            this.MB_OrderCode.FieldName = "OrderCode";
            this.MB_OrderCode.Name = "MB_OrderCode";
            this.MB_OrderCode.Visible = true;
            this.MB_OrderCode.VisibleIndex = 4;
            // 
            // MB_Caption
            // 
            this.MB_Caption.Caption = "表单标题";
            this.MB_Caption.FieldName = "Caption";
            this.MB_Caption.Name = "MB_Caption";
            this.MB_Caption.Visible = true;
            this.MB_Caption.VisibleIndex = 5;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(2, 2);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.TabControl);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainer1.Size = new System.Drawing.Size(649, 247);
            this.splitContainer1.SplitterDistance = 216;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 2;
            // 
            // TabControl
            // 
            this.TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl.Location = new System.Drawing.Point(0, 0);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedTabPage = this.TabPage1;
            this.TabControl.Size = new System.Drawing.Size(216, 247);
            this.TabControl.TabIndex = 0;
            this.TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPage1,
            this.TabPage2});
            // 
            // TabPage1
            // 
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Size = new System.Drawing.Size(207, 215);
            this.TabPage1.Text = "在建项目";
            // 
            // TabPage2
            // 
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Size = new System.Drawing.Size(207, 256);
            this.TabPage2.Text = "竣工项目";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(212, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "项目编码";
            // 
            // txtPrjCode
            // 
            this.txtPrjCode.Location = new System.Drawing.Point(266, 8);
            this.txtPrjCode.Name = "txtPrjCode";
            this.txtPrjCode.Size = new System.Drawing.Size(145, 21);
            this.txtPrjCode.TabIndex = 1;
            // 
            // txtComCode
            // 
            this.txtComCode.Location = new System.Drawing.Point(57, 8);
            this.txtComCode.Name = "txtComCode";
            this.txtComCode.Size = new System.Drawing.Size(145, 21);
            this.txtComCode.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(3, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "公司编码";
            // 
            // ckbInit
            // 
            this.ckbInit.Location = new System.Drawing.Point(426, 10);
            this.ckbInit.Name = "ckbInit";
            this.ckbInit.Properties.Caption = "一键初始化";
            this.ckbInit.Size = new System.Drawing.Size(100, 19);
            this.ckbInit.TabIndex = 4;
            this.ckbInit.CheckedChanged += new System.EventHandler(this.ckbInit_CheckedChanged);
            // 
            // MatBillNumMaintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 365);
            this.Name = "MatBillNumMaintForm";
            this.Text = "MaterialNumberForm";
            this.Shown += new System.EventHandler(this.MaterialNumberForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MaterialNumberForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            this.panel_Condition.ResumeLayout(false);
            this.panel_Condition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
            this.TabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPrjCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbInit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn MB_ID;
        private DevExpress.XtraGrid.Columns.GridColumn MB_BillType;
        private DevExpress.XtraGrid.Columns.GridColumn MB_PRJID;
        private DevExpress.XtraGrid.Columns.GridColumn MB_PRE;
        private DevExpress.XtraGrid.Columns.GridColumn MB_CorpCode;
        private DevExpress.XtraGrid.Columns.GridColumn MB_PRJCode;
        private DevExpress.XtraGrid.Columns.GridColumn MB_OrderCode;
        private DevExpress.XtraGrid.Columns.GridColumn MB_Caption;
        private System.Windows.Forms.BindingSource bindingSource1;
        private Jalvovia.BaseForm.SplitContainerEx splitContainer1;
        protected DevExpress.XtraTab.XtraTabPage TabPage1;
        protected DevExpress.XtraTab.XtraTabPage TabPage2;
        protected DevExpress.XtraTab.XtraTabControl TabControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit ckbInit;
        private DevExpress.XtraEditors.TextEdit txtComCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtPrjCode;
        public Jalvovia.MatManageBiz.MaterialNumberList BizObject;
    }
}
