using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;

namespace Jalvovia.BaseBizForm
{
    partial class InstanceQueryListForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstanceQueryListForm));
            this.EditbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CommitbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grid_Edit = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommitDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKeyword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateMan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommitMan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsCommited = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommitbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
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
            this.panel_Title.Visible = false;
            // 
            // panel_Condition
            // 
            this.panel_Condition.Location = new System.Drawing.Point(0, 77);
            this.panel_Condition.Visible = false;
            // 
            // panel_Main
            // 
            this.panel_Main.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel_Main.Appearance.Options.UseBackColor = true;
            this.panel_Main.Appearance.Options.UseTextOptions = true;
            this.panel_Main.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.panel_Main.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.panel_Main.Controls.Add(this.grid_Edit);
            this.panel_Main.Location = new System.Drawing.Point(0, 114);
            this.panel_Main.Size = new System.Drawing.Size(653, 251);
            // 
            // label_Title
            // 
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.Appearance.Options.UseTextOptions = true;
            this.label_Title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_Title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.label_Title.Location = new System.Drawing.Point(229, 8);
            // 
            // EditbindingSource
            // 
            this.EditbindingSource.DataMember = "Table";
            // 
            // CommitbindingSource
            // 
            this.CommitbindingSource.DataMember = "Table";
            // 
            // grid_Edit
            // 
            this.grid_Edit.DataSource = this.EditbindingSource;
            this.grid_Edit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Edit.Location = new System.Drawing.Point(2, 2);
            this.grid_Edit.MainView = this.gridView1;
            this.grid_Edit.Name = "grid_Edit";
            this.grid_Edit.Size = new System.Drawing.Size(649, 247);
            this.grid_Edit.TabIndex = 1;
            this.grid_Edit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colCreateDate,
            this.colCommitDate,
            this.colKeyword,
            this.colCreateMan,
            this.colCommitMan,
            this.IsCommited});
            this.gridView1.GridControl = this.grid_Edit;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // colName
            // 
            this.colName.Caption = "表单名称";
            this.colName.FieldName = "PU_Caption";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 162;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "创建日期";
            this.colCreateDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDate.FieldName = "PU_CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 1;
            this.colCreateDate.Width = 68;
            // 
            // colCommitDate
            // 
            this.colCommitDate.Caption = "最近修改日期";
            this.colCommitDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colCommitDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCommitDate.FieldName = "PU_CommitDate";
            this.colCommitDate.Name = "colCommitDate";
            this.colCommitDate.Visible = true;
            this.colCommitDate.VisibleIndex = 2;
            this.colCommitDate.Width = 105;
            // 
            // colKeyword
            // 
            this.colKeyword.Caption = "关键词";
            this.colKeyword.FieldName = "PU_KeyWord";
            this.colKeyword.Name = "colKeyword";
            this.colKeyword.Visible = true;
            this.colKeyword.VisibleIndex = 3;
            this.colKeyword.Width = 118;
            // 
            // colCreateMan
            // 
            this.colCreateMan.Caption = "创建人";
            this.colCreateMan.FieldName = "PU_CreateUser";
            this.colCreateMan.Name = "colCreateMan";
            this.colCreateMan.Visible = true;
            this.colCreateMan.VisibleIndex = 4;
            this.colCreateMan.Width = 64;
            // 
            // colCommitMan
            // 
            this.colCommitMan.Caption = "提交人";
            this.colCommitMan.FieldName = "PU_CommitUser";
            this.colCommitMan.Name = "colCommitMan";
            this.colCommitMan.Visible = true;
            this.colCommitMan.VisibleIndex = 5;
            this.colCommitMan.Width = 97;
            // 
            // IsCommited
            // 
            this.IsCommited.Caption = "已提交";
            this.IsCommited.FieldName = "PU_IsCommit";
            this.IsCommited.Name = "IsCommited";
            // 
            // InstanceQueryListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(653, 365);
            this.Name = "InstanceQueryListForm";
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EditbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommitbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BindingSource EditbindingSource;
        private BindingSource CommitbindingSource;
        private GridControl grid_Edit;
        protected GridView gridView1;
        private GridColumn colCreateDate;
        private GridColumn colCommitDate;
        private GridColumn colKeyword;
        private GridColumn colCreateMan;
        private GridColumn colCommitMan;
        private GridColumn IsCommited;
        public GridColumn colName;
        private Jalvovia.Core.AllInstanceQueryListBiz _EditBizObject;    
    }
}
