/*
 * Lets the user edit the machinery items of a subcontract in a grid. The grid reads the FBMachList
 * of an FBContractInfoBizEx through bindingSource, and a right-click menu adds or deletes rows.
 * Export writes the current view to an Excel file. The constructor runs in a set order: it creates
 * gridAppUtil, builds the designer controls, hooks the drawing handlers and then calls InitForm.
 * Rows added from the menu go straight into the business object's list, so the grid must re-read
 * its source to show them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.BaseForm;
using DevExpress.XtraGrid.Columns;
using Jalvovia.Platform;
using Jalvovia.BaseBizForm;
using DevExpress.XtraEditors;
using Jalvovia.Core.Interface;

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// 2.4.2分包机械Ctrl
    /// </summary>
    [ToolboxItem(false)]
    public class FBConMachListCtl : Jalvovia.BaseBizForm.BaseDetailModifyCtrl, IExport
    {
        /// <summary>
        /// Supplies the row-indicator and column-header drawing handlers for this view.
        /// </summary>
        private DevGridAppUtil gridAppUtil;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// gridControl and gridView are public, so code outside this class can reach the grid
        /// directly.
        /// </summary>
        public DevExpress.XtraGrid.GridControl gridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView;
        /// <summary>
        /// Attached to gridControl, so right-clicking anywhere on the grid shows the add and delete
        /// items.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuItem_AddFBItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem_DeleteFBItem;
        /// <summary>
        /// Designer columns, each bound by FieldName to a property of the list items and created
        /// visible in field order.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colFBName;
        private DevExpress.XtraGrid.Columns.GridColumn colWBSID;
        private DevExpress.XtraGrid.Columns.GridColumn colWBSName;
        private DevExpress.XtraGrid.Columns.GridColumn colPaperCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPaperID;
        private DevExpress.XtraGrid.Columns.GridColumn colPaperName;
        private DevExpress.XtraGrid.Columns.GridColumn colPaperVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colResId;
        private DevExpress.XtraGrid.Columns.GridColumn colResType;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBudgetListRule;
        private DevExpress.XtraGrid.Columns.GridColumn colFBContent;
        private DevExpress.XtraGrid.Columns.GridColumn colFBkind;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colNum;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkId;
        private DevExpress.XtraGrid.Columns.GridColumn colBizDate;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public FBConMachListCtl()
        {            
           
            this.components = null;
            gridAppUtil = new DevGridAppUtil();
            // Creates components, which the context menu belongs to and which Dispose later
            // releases.
            InitializeComponent();
            // Both handlers are bound to methods of gridAppUtil, so it must be created above. They
            // come after InitializeComponent because gridView does not exist until then.
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridAppUtil.gridView_CustomDrawRowIndicator);
            this.gridView.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(gridAppUtil.gridView_CustomDrawColumnHeader);

            // InitForm runs last so that the view already has its designer columns when
            // InitGridView configures it.
            this.InitForm();
        }
        
        /// <summary>
        /// Called from the constructor and overridable, so a subclass can replace the grid setup.
        /// </summary>
        public override void InitForm()
        {
            // The grid columns are set up from the properties of ConFBMachItem, the item type held
            // in FBMachList.
            Jalvovia.Dlg.DevGridUtil.InitGridView(this.gridView, typeof(ConFBMachItem));
        }

        #region 右键菜单的处理
        /// <summary>
        /// 删除机械分包
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemDeleteFB_Click(object sender, EventArgs e)
        {
            // The shared static helper does all of the deletion; this handler only passes it the
            // control and its view.
            DevGridAppUtil.DeleteItem(this.gridControl, this.gridView);
        }

        /// <summary>
        /// 增加机械分包
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemAddFB_Click(object sender, EventArgs e)
        {
            gridView.Focus();
            // BizObject must be an FBContractInfoBizEx; any other type throws InvalidCastException
            // here.
            ConFBMachList subjectList = ((FBContractInfoBizEx)this.BizObject).FBMachList;
            // The item is added with whatever values its constructor gives, and the user fills in
            // the rest in the grid.
            ConFBMachItem subject = new ConFBMachItem();
            
            // The item goes into the business object's own list, so it is saved with that object,
            // not just shown.
            subjectList.Add(subject);
            // Adding to the list alone does not show the new row; the grid must re-read its data
            // source.
            gridControl.RefreshDataSource();

        }
        #endregion

        #region 导出
        /// <summary>
        /// Called through IExport, and it always exports the whole view as it is currently shown.
        /// </summary>
        public bool Export()
        {
            string file_name;
            // An empty name means the save dialog was cancelled, so nothing is written.
            file_name = PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            if (file_name != "")
                PubUtil.ExportTo(gridView, new DevExpress.XtraExport.ExportXlsProvider(file_name));

            // True is returned whether or not a file was exported.
            return true;
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not components was disposed, so the base class always releases its
            // own resources.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem_AddFBItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_DeleteFBItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFBName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWBSID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWBSName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaperCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaperID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaperName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaperVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBudgetListRule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFBContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFBkind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBizDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "FBMachList";
            this.bindingSource.DataSource = typeof(FBContractInfoBizEx);
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl.DataMember = null;
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(741, 470);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_AddFBItem,
            this.menuItem_DeleteFBItem});
            this.contextMenuStrip1.Name = "contextMenu";
            this.contextMenuStrip1.Size = new System.Drawing.Size(132, 48);
            // 
            // menuItem_AddFBItem
            // 
            this.menuItem_AddFBItem.Name = "menuItem_AddFBItem";
            this.menuItem_AddFBItem.Size = new System.Drawing.Size(131, 22);
            this.menuItem_AddFBItem.Text = "增加机械";
            this.menuItem_AddFBItem.Click += new System.EventHandler(this.menuItemAddFB_Click);
            // 
            // menuItem_DeleteFBItem
            // 
            this.menuItem_DeleteFBItem.Name = "menuItem_DeleteFBItem";
            this.menuItem_DeleteFBItem.Size = new System.Drawing.Size(131, 22);
            this.menuItem_DeleteFBItem.Text = "删除分包项";
            this.menuItem_DeleteFBItem.Click += new System.EventHandler(this.menuItemDeleteFB_Click);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFBName,
            this.colWBSID,
            this.colWBSName,
            this.colPaperCode,
            this.colPaperID,
            this.colPaperName,
            this.colPaperVersion,
            this.colResId,
            this.colResType,
            this.colCode,
            this.colBudgetListRule,
            this.colFBContent,
            this.colFBkind,
            this.colUnit,
            this.colPrice,
            this.colNum,
            this.colTotalPrice,
            this.colLinkId,
            this.colBizDate,
            this.colId});
            this.gridView.GridControl = this.gridControl;
            this.gridView.IndicatorWidth = 35;
            this.gridView.Name = "gridView";
            // 
            // colFBName
            // 
            this.colFBName.Caption = "FBName";
            this.colFBName.FieldName = "FBName";
            this.colFBName.Name = "colFBName";
            this.colFBName.Visible = true;
            this.colFBName.VisibleIndex = 0;
            // 
            // colWBSID
            // 
            this.colWBSID.Caption = "WBSID";
            this.colWBSID.FieldName = "WBSID";
            this.colWBSID.Name = "colWBSID";
            this.colWBSID.Visible = true;
            this.colWBSID.VisibleIndex = 1;
            // 
            // colWBSName
            // 
            this.colWBSName.Caption = "WBSName";
            this.colWBSName.FieldName = "WBSName";
            this.colWBSName.Name = "colWBSName";
            this.colWBSName.Visible = true;
            this.colWBSName.VisibleIndex = 2;
            // 
            // colPaperCode
            // 
            this.colPaperCode.Caption = "PaperCode";
            this.colPaperCode.FieldName = "PaperCode";
            this.colPaperCode.Name = "colPaperCode";
            this.colPaperCode.Visible = true;
            this.colPaperCode.VisibleIndex = 3;
            // 
            // colPaperID
            // 
            this.colPaperID.Caption = "PaperID";
            this.colPaperID.FieldName = "PaperID";
            this.colPaperID.Name = "colPaperID";
            this.colPaperID.Visible = true;
            this.colPaperID.VisibleIndex = 4;
            // 
            // colPaperName
            // 
            this.colPaperName.Caption = "PaperName";
            this.colPaperName.FieldName = "PaperName";
            this.colPaperName.Name = "colPaperName";
            this.colPaperName.Visible = true;
            this.colPaperName.VisibleIndex = 5;
            // 
            // colPaperVersion
            // 
            this.colPaperVersion.Caption = "PaperVersion";
            this.colPaperVersion.FieldName = "PaperVersion";
            this.colPaperVersion.Name = "colPaperVersion";
            this.colPaperVersion.Visible = true;
            this.colPaperVersion.VisibleIndex = 6;
            // 
            // colResId
            // 
            this.colResId.Caption = "ResId";
            this.colResId.FieldName = "ResId";
            this.colResId.Name = "colResId";
            this.colResId.Visible = true;
            this.colResId.VisibleIndex = 7;
            // 
            // colResType
            // 
            this.colResType.Caption = "ResType";
            this.colResType.FieldName = "ResType";
            this.colResType.Name = "colResType";
            this.colResType.Visible = true;
            this.colResType.VisibleIndex = 8;
            // 
            // colCode
            // 
            this.colCode.Caption = "Code";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 9;
            // 
            // colBudgetListRule
            // 
            this.colBudgetListRule.Caption = "BudgetListRule";
            this.colBudgetListRule.FieldName = "BudgetListRule";
            this.colBudgetListRule.Name = "colBudgetListRule";
            this.colBudgetListRule.Visible = true;
            this.colBudgetListRule.VisibleIndex = 10;
            // 
            // colFBContent
            // 
            this.colFBContent.Caption = "FBContent";
            this.colFBContent.FieldName = "FBContent";
            this.colFBContent.Name = "colFBContent";
            this.colFBContent.Visible = true;
            this.colFBContent.VisibleIndex = 11;
            // 
            // colFBkind
            // 
            this.colFBkind.Caption = "FBkind";
            this.colFBkind.FieldName = "FBkind";
            this.colFBkind.Name = "colFBkind";
            this.colFBkind.Visible = true;
            this.colFBkind.VisibleIndex = 12;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "Unit";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 13;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Price";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 14;
            // 
            // colNum
            // 
            this.colNum.Caption = "Num";
            this.colNum.FieldName = "Num";
            this.colNum.Name = "colNum";
            this.colNum.Visible = true;
            this.colNum.VisibleIndex = 15;
            // 
            // colTotalPrice
            // 
            this.colTotalPrice.Caption = "TotalPrice";
            this.colTotalPrice.FieldName = "TotalPrice";
            this.colTotalPrice.Name = "colTotalPrice";
            this.colTotalPrice.Visible = true;
            this.colTotalPrice.VisibleIndex = 16;
            // 
            // colLinkId
            // 
            this.colLinkId.Caption = "LinkId";
            this.colLinkId.FieldName = "LinkId";
            this.colLinkId.Name = "colLinkId";
            this.colLinkId.Visible = true;
            this.colLinkId.VisibleIndex = 17;
            // 
            // colBizDate
            // 
            this.colBizDate.Caption = "BizDate";
            this.colBizDate.FieldName = "BizDate";
            this.colBizDate.Name = "colBizDate";
            this.colBizDate.Visible = true;
            this.colBizDate.VisibleIndex = 18;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 19;
            // 
            // FBConMachListCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Name = "FBConMachListCtl";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
