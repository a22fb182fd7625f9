/*
 * A WinForms user control that shows and edits the subcontract items of the bound business object
 * in a DevExpress grid. Through bindingSource the grid is bound to the FBPrjInfoList member of an
 * FBContractInfoBizEx, and every handler casts BizObject to that type, so any other BizObject
 * makes the cast throw. Cell edits go through gridView_CellValueChanged, which recomputes
 * TotalPrice and marks the business object dirty. The add, select and Excel import paths all
 * append to the bound collection and then call RefreshDataSource so the grid shows the new rows.
 * The context menu also offers delete, and the IExport member writes the grid to an .xls file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using Jalvovia.Dlg;
using Jalvovia.BaseForm;
using Csla;
using Csla.Validation;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.BizSelect;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

using DevExpress.XtraExport;   //  XtraExport组建导入命名空间

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// Keeps the control out of the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class FBContractItemListCtl : BaseDetailModifyCtrl, Jalvovia.Core.Interface.IExport
    {
        /// <summary>
        /// The context menu is created with this container as its owner, so disposing the container
        /// in Dispose also disposes the menu.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public DevExpress.XtraGrid.GridControl gridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menuItem_AddFBItem;
        private ToolStripMenuItem menuItem_DeleteFBItem;
        private ToolStripMenuItem menuItem_SelectAddItem;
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
        private ToolStripMenuItem menuItem_ImportExcel;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Supplies the row-number and header drawing handlers that the constructor attaches to
        /// gridView.
        /// </summary>
        private DevGridAppUtil gridAppUtil;






        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is only disposed on an explicit Dispose, not during finalization, and
            // only if InitializeComponent got far enough to create it.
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
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem_AddFBItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_SelectAddItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.menuItem_ImportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "FBPrjInfoList";
            this.bindingSource.DataSource = typeof(Jalvovia.Contract.FBContractInfoBizEx);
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
            this.menuItem_ImportExcel,
            this.menuItem_SelectAddItem,
            this.toolStripSeparator1,
            this.menuItem_DeleteFBItem});
            this.contextMenuStrip1.Name = "contextMenu";
            this.contextMenuStrip1.Size = new System.Drawing.Size(159, 120);
            // 
            // menuItem_AddFBItem
            // 
            this.menuItem_AddFBItem.Name = "menuItem_AddFBItem";
            this.menuItem_AddFBItem.Size = new System.Drawing.Size(158, 22);
            this.menuItem_AddFBItem.Text = "增加分包项";
            this.menuItem_AddFBItem.Click += new System.EventHandler(this.menuItemAddFB_Click);
            // 
            // menuItem_SelectAddItem
            // 
            this.menuItem_SelectAddItem.Name = "menuItem_SelectAddItem";
            this.menuItem_SelectAddItem.Size = new System.Drawing.Size(158, 22);
            this.menuItem_SelectAddItem.Text = "选择增加分包项";
            this.menuItem_SelectAddItem.Click += new System.EventHandler(this.menuItem_SelectAddItem_Click);
            // 
            // menuItem_DeleteFBItem
            // 
            this.menuItem_DeleteFBItem.Name = "menuItem_DeleteFBItem";
            this.menuItem_DeleteFBItem.Size = new System.Drawing.Size(158, 22);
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
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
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
            // menuItem_ImportExcel
            // 
            this.menuItem_ImportExcel.Name = "menuItem_ImportExcel";
            this.menuItem_ImportExcel.Size = new System.Drawing.Size(158, 22);
            this.menuItem_ImportExcel.Text = "Excel导入分包项";
            this.menuItem_ImportExcel.Click += new System.EventHandler(this.menuItem_ImportExcel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(155, 6);
            // 
            // FBContractItemListCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Name = "FBContractItemListCtl";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public FBContractItemListCtl()
        {
            components = null;
            // The grid helper must exist before the row-indicator and header draw handlers below
            // are hooked to it.
            gridAppUtil = new DevGridAppUtil();

            // gridView only exists after this call, so the draw handlers below must be hooked
            // afterwards or the subscription would throw NullReferenceException.
            InitializeComponent();

            //默认填充行号
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridAppUtil.gridView_CustomDrawRowIndicator);

            //自动折行
            this.gridView.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(gridAppUtil.gridView_CustomDrawColumnHeader);

            // Runs last, once the designer has added its twenty columns to gridView. Because
            // InitForm is virtual, a subclass override runs here before that subclass's own
            // constructor body.
            this.InitForm();
        }
        public override void InitForm()
        {
            // Column setup is driven by the item type ConFBItemInfoEx, not by the designer column
            // list.
            DevGridUtil.InitGridView(gridView, typeof(ConFBItemInfoEx));

        }
        /// <summary>
        /// Handles edits of any cell. It recomputes TotalPrice for Price or Num edits, marks the
        /// business object dirty and re-reads the data source.
        /// </summary>
        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Columns are looked up by field name. Typing directly into TotalPrice keeps the typed
            // value until Price or Num is next edited.
            if (e.Column == gridView.Columns["Price"] || e.Column == gridView.Columns["Num"])
            {
                // This is a view row handle, not a list index, so reading and writing through the
                // same handle hits the right row even when the view is sorted or filtered.
                int row = e.RowHandle;
                object FBPrice = this.gridView.GetRowCellValue(row, this.gridView.Columns["Price"]);
                object FBNum = this.gridView.GetRowCellValue(row, this.gridView.Columns["Num"]);
                if (FBPrice != null && FBNum != null)
                {
                    // Both cells must hold decimals, because the unbox throws for any other boxed
                    // type. The total is only written when both are non-null, so clearing either
                    // cell leaves the old TotalPrice in place. Example: price 12.5 times quantity
                    // 4 gives 50.
                    decimal total = (decimal)FBPrice * (decimal)FBNum;
                    // SetRowCellValue raises CellValueChanged again for TotalPrice. That nested
                    // call skips the recompute branch because the column is neither Price nor Num,
                    // so it only marks dirty and refreshes.
                    this.gridView.SetRowCellValue(row, this.gridView.Columns["TotalPrice"], total);
                }
                // The summary is refreshed even when no total was written, so footer sums follow
                // each Price or Num edit.
                this.gridView.UpdateTotalSummary();

            }

            // This runs for every column, not only Price and Num. Any cell edit marks the business
            // object dirty so the change can be saved.
            FBContractInfoBizEx Biz = (FBContractInfoBizEx)this.BizObject;
            Biz.DoMarkDirty();

            // Re-reads the bound list so the grid shows values that were set on the objects rather
            // than through the editor.
            this.gridControl.RefreshDataSource();

        }

        /// <summary>
        /// The removal is left wholly to the shared DevGridAppUtil.DeleteItem helper, which is
        /// given this grid control and its view.
        /// </summary>
        private void menuItemDeleteFB_Click(object sender, EventArgs e)
        {
            DevGridAppUtil.DeleteItem(gridControl, gridView);

        }
        /// <summary>
        /// Appends one item with default values. Unlike the Excel import, no Id is assigned here.
        /// </summary>
        private void menuItemAddFB_Click(object sender, EventArgs e)
        {
            // This is the same list that bindingSource is bound to through its FBPrjInfoList data
            // member, so adding here adds a grid row after the refresh.
            ConFBItemListEx Coll = ((FBContractInfoBizEx)this.BizObject).FBPrjInfoList;
            ConFBItemInfoEx itemInfo = new ConFBItemInfoEx();
            // A blank item is appended, and the refresh makes the grid show it.
            Coll.Add(itemInfo);
            this.gridControl.RefreshDataSource();

        }
        /// <summary>
        /// 从项目计划选择分包项或其他工程选择分包项
        /// </summary>
        private void menuItem_SelectAddItem_Click(object sender, EventArgs e)
        {
            // Runs the virtual selection step, so a subclass can change where items come from
            // while keeping this menu wiring.
            this.SelectAddFee();
            // The grid is refreshed again here because an overriding SelectAddFee may not refresh
            // it itself.
            this.gridControl.RefreshDataSource();
        }
        /// <summary>
        /// The base version picks the selection dialog from the contract's FenBaoType and passes
        /// the contract's PrjId to it.
        /// </summary>
        protected virtual void SelectAddFee()
        {
            string strFenBaoType = ((FBContractInfoBizEx)this.BizObject).FenBaoType;
            // A FenBaoType of "1" selects from the labour item list and "0" from the project item
            // list. Any other value, including unset, only shows a prompt.
            if (strFenBaoType == "1")
            {
                // Built as BaseDlg for SelectDlgForm, then cast back to its concrete type below so
                // that its selected items can be enumerated.
                BaseDlg dlg = new SelectManFenbaoItemListDlg(((FBContractInfoBizEx)this.BizObject).PrjId);

                SelectDlgForm dlgForm = new SelectDlgForm(dlg);
                // Items are added only when Execute returns true. Otherwise the collection is left
                // as it was.
                if (dlgForm.Execute())
                {
                    ConFBItemListEx collection = ((FBContractInfoBizEx)this.BizObject).FBPrjInfoList;
                    // The dialog is enumerated directly, and each element is cast to
                    // ConFBItemInfoEx by the typed foreach.
                    foreach (ConFBItemInfoEx itemInfo in (SelectManFenbaoItemListDlg)dlg)//人工
                    {
                        // Selected items are cloned before adding, so edits in this grid do not
                        // change the objects held by the selection dialog.
                        ConFBItemInfoEx item = itemInfo.Clone();
                        collection.Add(item);

                    }
                    this.gridControl.RefreshDataSource();
                }


            }
            else if (strFenBaoType == "0")//工程
            {
                // Same flow as the labour branch, but with the project item dialog. The picked
                // items are cloned in the same way before being added.
                BaseDlg dlg = new SelectProjectFenbaoItemListDlg(((FBContractInfoBizEx)this.BizObject).PrjId);


                SelectDlgForm dlgForm = new SelectDlgForm(dlg);
                if (dlgForm.Execute())
                {

                    ConFBItemListEx collection = ((FBContractInfoBizEx)this.BizObject).FBPrjInfoList;

                    foreach (ConFBItemInfoEx itemInfo in (SelectProjectFenbaoItemListDlg)dlg)//工程
                    {
                        ConFBItemInfoEx item = itemInfo.Clone();
                        collection.Add(item);
                    }
                    this.gridControl.RefreshDataSource();
                }
            }
            else
            {
                // Nothing is added in this case, and the caller still refreshes the grid.
                MessageBox.Show("请先在主界面中选择确定\"分包类型\"");
            }
        }
        /// <summary>
        /// Imports subcontract items from an Excel sheet chosen by the user and appends them to the
        /// bound list only if every row parses.
        /// </summary>
        private void menuItem_ImportExcel_Click(object sender, EventArgs e)
        {
            // A null result or a DataSet with no tables ends the handler without a message.
            DataSet ds = PubUtil.ImportExcelToDataSet();
            if (ds != null && ds.Tables.Count >0)
            {
                ConFBItemListEx coll = ((FBContractInfoBizEx)this.BizObject).FBPrjInfoList;
                // Rows are parsed into a temporary list first. A failure on any row then leaves
                // the bound collection unchanged, and the import is all or nothing.
                Csla.C5.ArrayList<ConFBItemInfoEx> temp = new Csla.C5.ArrayList<ConFBItemInfoEx>();
                try
                {
                    // Only the first sheet is read, and columns are taken by position, 0 to 11. A
                    // sheet with fewer than 12 columns throws on indexing and is reported as a bad
                    // format.
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        ConFBItemInfoEx info = new ConFBItemInfoEx();
                        // Each imported row gets a fresh Id, so importing the same sheet twice
                        // adds duplicate items rather than matching existing ones.
                        info.Id = Guid.NewGuid().ToString();
                        // A DBNull cell leaves the property at the default set by the
                        // ConFBItemInfoEx constructor. ToString keeps the cell's text as is.
                        if (row[0] != DBNull.Value) info.FBName = row[0].ToString();//分包项名称
                        if (row[1] != DBNull.Value) info.FBContent = row[1].ToString();//分包内容
                        if (row[2] != DBNull.Value) info.FBkind = row[2].ToString();//类别
                        if (row[3] != DBNull.Value) info.WBSName = row[3].ToString();//工作内容
                        if (row[4] != DBNull.Value) info.PaperCode = row[4].ToString();//图纸号
                        if (row[5] != DBNull.Value) info.PaperName = row[5].ToString();//图纸号名称
                        if (row[6] != DBNull.Value) info.PaperVersion = row[6].ToString();//版本号
                        if (row[7] != DBNull.Value) info.Unit = row[7].ToString();//单位
                        // Conversion goes through the cell's text, so it follows the current
                        // culture's number format. Text that is not a number throws and aborts the
                        // whole import.
                        if (row[8] != DBNull.Value) info.Price = Convert.ToDecimal(row[8].ToString());//单价
                        if (row[9] != DBNull.Value) info.Num = Convert.ToDecimal(row[9].ToString());//数量
                        // TotalPrice is taken from the sheet as given and is not recalculated from
                        // Price and Num.
                        if (row[10] != DBNull.Value) info.TotalPrice = Convert.ToDecimal(row[10].ToString());
                        if (row[11] != DBNull.Value) info.BudgetListRule = row[11].ToString();//预算归类码
                        // Each row is added to the temporary list only after all twelve cells have
                        // been read without error.
                        temp.Add(info);
                    }
                }
                catch (System.Exception )
                {
                    // Any exception on any row ends up here. Its details are discarded, and the
                    // message is the only feedback.
                    MessageBox.Show("Excel 文件格式不正确，请检查后重新导入!");
                    return;
                }
                // Reached only when every row parsed, so the bound collection receives all
                // imported items or none.
                foreach (ConFBItemInfoEx info in temp)
                {
                    coll.Add(info);
                }
                // The refresh makes the appended items visible. The import itself does not call
                // DoMarkDirty.
                this.gridControl.RefreshDataSource();
            }
        }

        #region IExport 成员

        /// <summary>
        /// Implements IExport by writing the current gridView to an Excel .xls file that the user
        /// picks.
        /// </summary>
        public bool Export()
        {
            // The file filter offers only the .xls format, which matches the ExportXlsProvider
            // used below.
            string strFileName = PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            // An empty file name is taken as a cancelled dialog. The method returns true whether
            // or not anything was exported.
            if(strFileName!="")
                PubUtil.ExportTo(this.gridView, new ExportXlsProvider(strFileName));
            // Callers cannot tell from this value whether the user cancelled or a file was
            // written.
            return true;
            
        }

        #endregion
    }
}
