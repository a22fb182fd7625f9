/*
 * Builds a contract ledger form on top of a generic tree-and-grid query form, where T is the
 * month-range query object that holds the period being listed. The constructor seeds a one-year
 * period and hooks the grid's master-detail and cell-style events. When the form is first shown,
 * it formats the link, sum and count columns, adds group summaries and adds ledger menu items to
 * the two project tree controls. Link cells and menu items open per-contract or per-project
 * attachment lists through the ShowContractAttachList overloads. Ctrl+F1 adds row-delete and
 * cleanup menus once, and only for a user holding the 数据管理员 role.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using System.Drawing;
using Jalvovia.BaseForm;
using Jalvovia.FoundationForm.BaseForm;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.Data;
using Jalvovia.Core;
using Jalvovia.BaseBizForm;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using Csla;
using Jalvovia.Dlg;
using DevExpress.XtraGrid.Views.Base;
using Jalvovia.Platform.Security;

namespace Jalvovia.Contract.Form
{
    public partial class ConQueryListForm<T> : BaseQueryTreeListForm<T>
        where T :CustomMonthQueryBiz<T>
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form releases its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Hides the base form's InitializeComponent and runs only this form's designer setup. The
        /// hyperlink repository item is registered with grid_Edit here so that
        /// ConQueryListForm_Shown can later assign it to the link columns.
        /// </summary>
        new private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConQueryListForm<T>));
            this.repositoryItemHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemButtonEdit
            // 
            this.repositoryItemHyperLinkEdit.AutoHeight = false;
            this.repositoryItemHyperLinkEdit.Name = "repositoryItemButtonEdit";
            this.grid_Edit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit});
            // 
            // ConQueryListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.ClientSize = new System.Drawing.Size(871, 487);
            this.Margin = new System.Windows.Forms.Padding(12);
            this.Name = "ConQueryListForm";
            this.Text = "合同台账";
            this.Shown += new System.EventHandler(this.ConQueryListForm_Shown);
            this.KeyPreview = true;
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ConQueryListForm_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// One shared hyperlink editor for every clickable column, so a single Click handler added
        /// in ConQueryListForm_Shown serves all of them.
        /// </summary>
        protected DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit;
        /// <summary>
        /// Point at the context menus of the two project tree controls, which
        /// ConQueryListForm_Shown extends. The fields ending in 1 belong to FinishedPrjControl, and
        /// their twins belong to BuildingPrjControl.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextTreeListMenu;
        private System.Windows.Forms.ContextMenuStrip contextTreeListMenu1;
        private System.Windows.Forms.ToolStripMenuItem menuItemModify;
        private System.Windows.Forms.ToolStripMenuItem menuItemModify1;
        private System.Windows.Forms.ToolStripMenuItem menuItemExplain;
        private System.Windows.Forms.ToolStripMenuItem menuItemExplain1;
        private System.Windows.Forms.ToolStripMenuItem menuItemClaims;
        private System.Windows.Forms.ToolStripMenuItem menuItemClaims1;
        private System.Windows.Forms.ToolStripMenuItem menuItemReview;
        private System.Windows.Forms.ToolStripMenuItem menuItemReview1;
        #region 构造函数
        /// <summary>
        /// Set once the Ctrl+F1 menus have been built, so later key presses do not add duplicate
        /// items.
        /// </summary>
        private bool RegistHotKey1 = false;
        public ConQueryListForm()
        {
            // Cleared before anything else runs, so SetChildColumnCaption will set up the detail
            // view's columns on its first call.
            IsChildColumnInit = false;
            InitializeComponent();
            this.panel_Title.Visible = false;
            // The default period runs from one year before today up to today, stored as short date
            // strings. For example, on 2024-03-15 this gives 2023-03-15 to 2024-03-15, written in
            // the current culture's short date format.
            this.EditBizObject.BeginDate = DateTime.Now.AddYears(-1).ToShortDateString();
            this.EditBizObject.EndDate = DateTime.Now.ToShortDateString();
            // The date editors are filled before their EditValueChanged handlers are attached
            // below. Setting the text therefore does not run those handlers, so the label is built
            // explicitly on the next line.
            dateEdit_Begin.Text = this.EditBizObject.BeginDate;
            dateEdit_End.Text = this.EditBizObject.EndDate;

            this.lblPeriod.Text = "时间段:" + this.EditBizObject.BeginDate + " 到 " + this.EditBizObject.EndDate;
            this.dateEdit_Begin.EditValueChanged += new System.EventHandler(this.dateEdit_Begin_EditValueChanged);
            this.dateEdit_End.EditValueChanged += new System.EventHandler(this.dateEdit_End_EditValueChanged);
            this.gridView.OptionsDetail.ShowDetailTabs = false;
            // These handlers give every master row exactly one detail relation, shown in
            // orderDetail without detail tabs.
            this.gridView.MasterRowGetRelationName += new MasterRowGetRelationNameEventHandler(gridView_MasterRowGetRelationName);
            this.gridView.MasterRowEmpty += new MasterRowEmptyEventHandler(gridView_MasterRowEmpty);
            this.gridView.MasterRowGetChildList += new MasterRowGetChildListEventHandler(gridView_MasterRowGetChildList);
            this.gridView.MasterRowGetRelationCount += new MasterRowGetRelationCountEventHandler(gridView_MasterRowGetRelationCount);
            this.gridView.RowCellStyle += new RowCellStyleEventHandler(gridView_RowCellStyle);
            this.gridView.OptionsView.ShowFooter = true;
            this.orderDetail.OptionsView.ShowGroupPanel = false;

            // The add, delete and modify toolbar buttons are hidden. Editing goes through
            // DoModify, reached by clicking the 合同名称 link.
            this.btAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btModify.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridView.Images = this.imageList2;
            // A wider row indicator leaves room for the images from imageList2 that are assigned
            // to the view.
            this.gridView.IndicatorWidth = 45;

        }
        #endregion

        #region 自定义方法
        private ToolStripMenuItem menuItemDeleteUnattachfile;
        private ToolStripMenuItem menuItemDeleteUnattachfile1;        
        /// <summary>
        /// Ctrl+F1 is the only key combination that triggers anything here. The role check and the
        /// one-time guard are inside RegistSuperPower.
        /// </summary>
        private void ConQueryListForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F1)
            {
                RegistSuperPower();
            }
        }
        private void RegistSuperPower()
        {
            if (RegistHotKey1) return;
            // The Ctrl+F1 menus are added only for users holding the 数据管理员 role. For any
            // other user nothing is registered and the flag stays false, so the hot key can be
            // tried again.
            if (Context.CurrRoleInfos.ExistRole("数据管理员"))
            {
                RegistHotKey1 = true;
                // The grid's existing context menu is reused if it has one, so the delete and copy
                // items are appended to it. Otherwise a new menu is created and attached to the
                // grid.
                this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
                this.menuItemCopyID = new System.Windows.Forms.ToolStripMenuItem();
                if (this.grid_Edit.ContextMenuStrip != null)
                    this.contextMenu = this.grid_Edit.ContextMenuStrip;
                else
                {
                    this.contextMenu = new System.Windows.Forms.ContextMenuStrip();
                    this.grid_Edit.ContextMenuStrip = this.contextMenu;
                }
                this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuItemDelete, this.menuItemCopyID });
                this.contextMenu.Name = "conMnuMat";
                this.contextMenu.Size = new System.Drawing.Size(121, 48);
                // 
                // menuItemDelete
                // 
                this.menuItemDelete.Name = "menuItemDelete";
                this.menuItemDelete.Size = new System.Drawing.Size(120, 22);
                this.menuItemDelete.Text = "删除本行";
                this.menuItemDelete.Click += (ssender,ee) =>
                {
                    // Works on every selected row, after a confirmation whose default button is
                    // Cancel. selectIndexs is captured before any deletion, because the selection
                    // changes once rows are removed.
                    if (this.gridView.SelectedRowsCount == 0) return;
                    if (MessageBox.Show("确定要删除吗?", "警告",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                    {
                        return;
                    }

                    ThreadWaitForm threadWait = null;
                    int[] selectIndexs = this.gridView.GetSelectedRows();
                    int deletedCount = 0;
                    try
                    {
                        threadWait = ThreadWaitForm.GetInstance("正在删除数据...");
                        for (int i = 0; i < this.gridView.SelectedRowsCount; i++)
                        {
                            int selectRow = selectIndexs[i];
                            string itemID = (string)this.gridView.GetRowCellValue(selectRow, "ID");
                            DeleteItem(itemID);
                            deletedCount++;
                        }
                        // Grid rows are removed only after every item has been deleted in storage.
                        // If one DeleteItem throws, the catch below removes only the rows already
                        // deleted in storage and reports the error.
                        this.gridView.DeleteSelectedRows();
                        this.grid_Edit.RefreshDataSource();
                    }
                    catch (Exception ex)
                    {
                        // For example, if three rows are selected and the second DeleteItem
                        // throws, deletedCount is 1. Rows at selectIndexs[1] and [2] are
                        // unselected, so only the first row, already deleted in storage, leaves
                        // the grid.
                        for (int j = deletedCount; j < selectIndexs.Length; j++)
                            this.gridView.UnselectRow(selectIndexs[j]);
                        this.gridView.DeleteSelectedRows();
                        this.grid_Edit.RefreshDataSource();
                        if (threadWait != null)
                        {
                            threadWait.EndWaitForm();
                            // Cleared after closing, so the finally block does not close the wait
                            // form a second time.
                            threadWait = null;
                        }
                        MessageBox.Show("删除失败:" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (threadWait != null)
                        {
                            threadWait.EndWaitForm();
                        }
                    }
                };
                
                this.menuItemCopyID.Name = "menuItemShowID";
                this.menuItemCopyID.Size = new System.Drawing.Size(120, 22);
                this.menuItemCopyID.Text = "Copy ID";
                this.menuItemCopyID.Click += (ssender, ee) =>
                {
                    // Copies only the ID of the first selected row, even when several rows are
                    // selected.
                    int[] selectIndexs = this.gridView.GetSelectedRows();
                    if (selectIndexs == null || selectIndexs.Length == 0) return;
                    string itemID = (string)this.gridView.GetRowCellValue(selectIndexs[0], "ID");
                    Clipboard.SetDataObject(itemID);
                };
                // Multi-select is enabled here because the delete item above acts on every
                // selected row.
                this.gridView.OptionsSelection.MultiSelect = true;

                // Each project tree control that exists gets its own cleanup item. Both items
                // share one handler, because the cleanup covers all attachments and is not tied to
                // a tree.
                if (this.BuildingPrjControl != null)
                {
                    this.menuItemDeleteUnattachfile = new System.Windows.Forms.ToolStripMenuItem();

                    this.BuildingPrjControl.ContextMenuStrip.Items.Add(this.menuItemDeleteUnattachfile);

                    // 
                    // menuItemDeleteUnattachfile
                    // 
                    this.menuItemDeleteUnattachfile.Name = "menuItemDeleteUnattachfile";
                    this.menuItemDeleteUnattachfile.Size = new System.Drawing.Size(120, 22);
                    this.menuItemDeleteUnattachfile.Text = "删除无根附件";
                    this.menuItemDeleteUnattachfile.Click += new System.EventHandler(this.menuItemDeleteUnattachfile_Click);
                }
                if (this.FinishedPrjControl != null)
                {
                    this.menuItemDeleteUnattachfile1 = new System.Windows.Forms.ToolStripMenuItem();

                    this.FinishedPrjControl.ContextMenuStrip.Items.Add(this.menuItemDeleteUnattachfile1);
                    // 
                    // menuItemDeleteUnattachfile
                    // 
                    this.menuItemDeleteUnattachfile1.Name = "menuItemDeleteUnattachfile";
                    this.menuItemDeleteUnattachfile1.Size = new System.Drawing.Size(120, 22);
                    this.menuItemDeleteUnattachfile1.Text = "删除无根附件";
                    this.menuItemDeleteUnattachfile1.Click += new System.EventHandler(this.menuItemDeleteUnattachfile_Click);
                }
            }
        }
        /// <summary>
        /// Deletes one contract by ID, using the list business type that matches contractType. A
        /// contract type not listed in the switch deletes nothing and throws nothing, so the delete
        /// loop counts that row as deleted. Derived forms can override this method.
        /// </summary>
        protected virtual void DeleteItem(string ItemId)
        {
            switch (contractType)
            {
                case MContractClass.YZ_CONTRACT:
                    CustomQueryListBiz<YZConQueryListBiz>.DeleteItem(ItemId);
                    break;
                case MContractClass.CG_CONTRACT:
                    CustomQueryListBiz<CGConQueryListBiz>.DeleteItem(ItemId);
                    break;
                case MContractClass.FB_CONTRACT:
                    CustomQueryListBiz<FBConQueryListBiz>.DeleteItem(ItemId);
                    break;
                case MContractClass.CB_CONTRACT:
                    CustomQueryListBiz<CBConQueryListBiz>.DeleteItem(ItemId);
                    break;
                case MContractClass.QT_CONTRACT:
                    CustomQueryListBiz<QTConQueryListBiz>.DeleteItem(ItemId);
                    break;
                case MContractClass.ZL_CONTRACT:
                    CustomQueryListBiz<ZLConQueryListBiz>.DeleteItem(ItemId);
                    break;
            }

        }

        /// <summary>
        /// Fetches every attachment with no owner, reports the count and deletes the whole list in
        /// one call if the user confirms. The wait form is closed in the finally block whatever the
        /// outcome. An empty list only shows a message.
        /// </summary>
        private void menuItemDeleteUnattachfile_Click(object sender, EventArgs e)
        {
            UnattachFileList biz = UnattachFileList.GetUnattachFile();
            if (biz.Count > 0)
            {
                string s = "有 " + biz.Count + " 个无主附件,是否继续删除?";
                if (MessageBox.Show(s, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ThreadWaitForm threadWait = null;
                    try
                    {
                        threadWait = ThreadWaitForm.GetInstance("正在删除数据...");
                        UnattachFileList.DeleteUnattachFileList(biz);
                    }
                    catch (Exception ex)
                    {
                    }
                    finally
                    {
                        if (threadWait != null) threadWait.EndWaitForm();
                    }
                }
            }
            else
            {
                MessageBox.Show("没有无主附件！");
            }
            
        }
        /// <summary>
        /// Each of these four handlers serves both twin menu items. It opens the matching ledger
        /// for the current project through the two-argument ShowContractAttachList.
        /// </summary>
        private void menuItemModify_Click(object sender, EventArgs e)
        {
            ShowContractAttachList<ConModifyListForm, ConModifyListBiz>(this.contractType);
        }

        private void menuItemExplain_Click(object sender, EventArgs e)
        {
            ShowContractAttachList<ConExplainListForm, ConExplainListBiz>(this.contractType);
        }

        private void menuItemClaims_Click(object sender, EventArgs e)
        {
            ShowContractAttachList<ConClaimsListForm, ConClaimsListBiz>(this.contractType);
        }

        private void menuItemReview_Click(object sender, EventArgs e)
        {
            ShowContractAttachList<ConReviewListForm, ConReviewListBiz>(this.contractType);
        }

        /// <summary>
        /// Runs for every cell the grid paints. It reads four money columns from the row, and a
        /// missing column or a non-decimal value counts as 0. Each of the three payment cells is
        /// highlighted when its own value exceeds 合同总额(万). For example, with 已付(万)=120 and
        /// 合同总额(万)=100, only the 已付(万) cell gets the error style. If the total column is absent,
        /// any positive payment is flagged.
        /// </summary>
        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            object cellValue = view.GetRowCellValue(e.RowHandle, "已付(万)");
            decimal paid;
            if (cellValue != null && cellValue is decimal) paid = (decimal)cellValue;
            else paid = 0m;

            cellValue = view.GetRowCellValue(e.RowHandle, "合同总额(万)");
            decimal contractTotal;
            if (cellValue != null && cellValue is decimal) contractTotal = (decimal)cellValue;
            else contractTotal = 0m;

            cellValue = view.GetRowCellValue(e.RowHandle, "预结应付(万)");
            decimal prePayable;
            if (cellValue != null && cellValue is decimal) prePayable = (decimal)cellValue;
            else prePayable = 0m;

            cellValue = view.GetRowCellValue(e.RowHandle, "结算应付(万)");
            decimal settlementPayable;
            if (cellValue != null && cellValue is decimal) settlementPayable = (decimal)cellValue;
            else settlementPayable = 0m;
            // Overpayment uses the error appearance, while the two payable columns below use the
            // milder tip appearance.
            bool exceedsTotal = paid > contractTotal;
            if (exceedsTotal && e.Column.FieldName == "已付(万)")
            {
                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, DevGridAppUtil.AppError);
            }
            exceedsTotal = prePayable > contractTotal;
            if (exceedsTotal && e.Column.FieldName == "预结应付(万)")
            {
                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, DevGridAppUtil.AppTip);
            }
            exceedsTotal = settlementPayable > contractTotal;
            if (exceedsTotal && e.Column.FieldName == "结算应付(万)")
            {
                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, DevGridAppUtil.AppTip);
            }
        }

        private void dateEdit_Begin_EditValueChanged(object sender, EventArgs e)
        {
            this.EditBizObject.BeginDate = this.dateEdit_Begin.Text;
            this.lblPeriod.Text = "时间段:" + this.EditBizObject.BeginDate + " 到 " + this.EditBizObject.EndDate;

        }

        private void dateEdit_End_EditValueChanged(object sender, EventArgs e)
        {
            this.EditBizObject.EndDate = this.dateEdit_End.Text;
            this.lblPeriod.Text = "时间段:" + this.EditBizObject.BeginDate + " 到 " + this.EditBizObject.EndDate;
        }

        private void ConQueryListForm_Shown(object sender, EventArgs e)
        {
            // Columns the current query does not produce come back null and are skipped in the
            // loop below. This lets one form serve every contract type.
            GridColumn[] columns={
                                gridView.Columns["协议"],
                                gridView.Columns["支付"],
                                gridView.Columns["签证"],
                                gridView.Columns["变更"],
                                gridView.Columns["交底"],
                                gridView.Columns["评审"],
                                gridView.Columns["索赔"],
                                gridView.Columns["附件"],
                                gridView.Columns["合同名称"]
                                };
            foreach (GridColumn column in columns)
            {
                if (column==null)
                    continue;                
                // AllowEdit with ReadOnly lets the hyperlink editor open and take clicks while the
                // cell value cannot change.
                column.OptionsColumn.AllowEdit = true;
                column.OptionsColumn.ReadOnly = true;
                column.Width = 45;
                column.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
                column.Fixed = FixedStyle.Right;
                column.SummaryItem.SummaryType = SummaryItemType.Sum;
                column.ColumnEdit = this.repositoryItemHyperLinkEdit;
            }
            // 合同名称 went through the link loop above, and these settings override it: a wider
            // column pinned to the left, counting rows instead of summing them.
            if (gridView.Columns["合同名称"] !=null)
            {
                gridView.Columns["合同名称"].Width = 100;
                gridView.Columns["合同名称"].Fixed = FixedStyle.Left;
                gridView.Columns["合同名称"].SummaryItem.SummaryType = SummaryItemType.Count;            
            }
            
             // Every column in this list that exists gets a footer sum, a numeric display format
             // and a group sum. Names not present in the grid are skipped.
             string[] sumColumnNames = {
                                "合同价款",
                                "预付款",
                                "合同总额",
                                "预付款",
                                "合同额(万)",
                                "合同价款(万)",
                                "协议款(万)",
                                "预付款(万)",
                                "合同总额(万)",
                                "预付款(万)",
                                "结算应付",
                                "结算应付(万)",
                                "已付",
                                "欠付",
                                "欠付(万)",
                                "变更价款",
                                "变更价款(万)",
                                "变更款(万)",
                                "结算应付(万)",
                                "预结应付(万)",
                                "已付(万)"
                            };
            foreach (string columnName in sumColumnNames)
            {
                GridColumn gc = gridView.Columns[columnName];
                if (gc !=null)
                {
                    gc.SummaryItem.SummaryType = SummaryItemType.Sum;
                    gc.SummaryItem.DisplayFormat = "{0:#,###.00}";
                    gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gc.DisplayFormat.FormatString = "#,###.##";
                    GridGroupSummaryItem item = new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, gc.FieldName, gc, "{0:#,##0.00##}");
                    gridView.GroupSummary.Add(item);
                    gridView.OptionsView.ShowGroupedColumns = true;
                }
            }


            // Added here and not in the constructor, so it runs only once, after the link columns
            // have been given this editor.
            this.repositoryItemHyperLinkEdit.Click += new EventHandler(repositoryItemButtonEdit_Click);

            // Picks the contract amount column used in group rows: 合同总额(万) first, then 合同额(万),
            // then 合同价款(万). If none exists, value stays 合同价款(万). A group of 12 rows with a total
            // of 350.5 then reads "(总计: 12条, 合同总额(万):350.5 万)".
            GridColumn gridColumn = gridView.Columns["合同总额(万)"];
            string value = "合同总额(万)";
            if (gridColumn == null)
            {
                gridColumn = gridView.Columns["合同额(万)"];
                value = "合同额(万)";
                if (gridColumn == null)
                {
                    gridColumn = gridView.Columns["合同价款(万)"];
                    value = "合同价款(万)";
                }
            }
            gridView.GroupSummary.AddRange(new GridSummaryItem[] {
            new GridGroupSummaryItem(
                DevExpress.Data.SummaryItemType.Count, "", null, "(总计: {0}条"),
            new GridGroupSummaryItem(
                DevExpress.Data.SummaryItemType.Sum, value, null, ", "+value+":{0:#,##0.##} 万)")});

            // The ledger menu items are added only when both tree controls exist. Each tree gets
            // its own four items, because a ToolStripItem can belong to only one menu at a time.
            if (this.BuildingPrjControl != null && this.FinishedPrjControl != null)
            {
                this.contextTreeListMenu = this.BuildingPrjControl.ContextMenuStrip;
                this.contextTreeListMenu1 = this.FinishedPrjControl.ContextMenuStrip;
                this.menuItemModify = new System.Windows.Forms.ToolStripMenuItem();
                this.menuItemModify1 = new System.Windows.Forms.ToolStripMenuItem();
                this.menuItemExplain = new System.Windows.Forms.ToolStripMenuItem();
                this.menuItemExplain1 = new System.Windows.Forms.ToolStripMenuItem();
                this.menuItemClaims = new System.Windows.Forms.ToolStripMenuItem();
                this.menuItemClaims1 = new System.Windows.Forms.ToolStripMenuItem();
                this.menuItemReview = new System.Windows.Forms.ToolStripMenuItem();
                this.menuItemReview1 = new System.Windows.Forms.ToolStripMenuItem();
                this.BuildingPrjControl.ContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuItemModify,this.menuItemExplain,this.menuItemClaims, this.menuItemReview });
                this.FinishedPrjControl.ContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuItemModify1, this.menuItemExplain1, this.menuItemClaims1, this.menuItemReview1 });
                //
                // menuItemModify
                // 
                this.menuItemModify1.Name = this.menuItemModify.Name = "menuItemDelete";
                this.menuItemModify.Size = this.menuItemModify1.Size =new System.Drawing.Size(120, 22);
                this.menuItemModify.Text = this.menuItemModify1.Text = "合同变更台账";
                menuItemModify.Click += new EventHandler(menuItemModify_Click);
                menuItemModify1.Click += new EventHandler(menuItemModify_Click);
                //
                // menuItemExplain
                // 
                this.menuItemExplain1.Name = this.menuItemExplain.Name = "menuItemDelete";
                this.menuItemExplain.Size = this.menuItemExplain1.Size = new System.Drawing.Size(120, 22);
                this.menuItemExplain.Text = this.menuItemExplain1.Text = "合同交底台账";
                menuItemExplain.Click += new EventHandler(menuItemExplain_Click);
                menuItemExplain1.Click += new EventHandler(menuItemExplain_Click);
                //
                // menuItemClaims
                // 
                this.menuItemClaims1.Name = this.menuItemClaims.Name = "menuItemDelete";
                this.menuItemClaims.Size = this.menuItemClaims1.Size = new System.Drawing.Size(120, 22);
                this.menuItemClaims.Text = this.menuItemClaims1.Text = "合同索赔台账";
                menuItemClaims.Click += new EventHandler(menuItemClaims_Click);
                menuItemClaims1.Click += new EventHandler(menuItemClaims_Click);
                //
                // menuItemReview
                // 
                this.menuItemReview1.Name = this.menuItemReview.Name = "menuItemDelete";
                this.menuItemReview.Size = this.menuItemReview1.Size = new System.Drawing.Size(120, 22);
                this.menuItemReview.Text = this.menuItemReview1.Text = "合同评审台账";
                menuItemReview.Click += new EventHandler(menuItemReview_Click);
                menuItemReview1.Click += new EventHandler(menuItemReview_Click);

            }

        }

        #endregion

        /// <summary>
        /// Names the single detail relation that orderDetail displays.
        /// </summary>
        protected void gridView_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "orderItems";
        }

        protected void gridView_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        /// <summary>
        /// Reporting no master row as empty makes every row show its expand button, without
        /// checking for child data.
        /// </summary>
        protected void gridView_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            e.IsEmpty = false;
        }

        /// <summary>
        /// Opens the focused contract's flow instance form by its ID, and returns false without
        /// doing anything for the int.MinValue handle.
        /// </summary>
        protected override bool DoModify()
        {
            if (this.gridView.FocusedRowHandle == int.MinValue)
                return false;
            string contractID = (string)this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "ID");
            FlowFormUtil.ShowInstanceForm(contractID);
            return true;
        }
        private bool IsChildColumnInit;
        /// <summary>
        /// Sets up orderDetail's columns from type K on the first call only. Later calls return at
        /// once, whatever K is, because of the IsChildColumnInit flag.
        /// </summary>
        protected void SetChildColumnCaption<K>() where K : ConChildBizInfo<K>
        {
            if (IsChildColumnInit) return;
            DevGridUtil.InitGridView(this.orderDetail, typeof(K));
            IsChildColumnInit = true;
        }
        /// <summary>
        /// Used by the tree menu items: it opens the list for the current project.
        /// </summary>
        private void ShowContractAttachList<K, C>(MContractClass conType)
            where K : ConAttachListForm<C> where C : ConAttachListBiz<C>
        {
            ShowContractAttachList<K, C>(conType, base.Context.CurrPrjInfo.Id,true);            
        }
        /// <summary>
        /// Used by the grid link cells: it opens the list for a single contract ID.
        /// </summary>
        private void ShowContractAttachList<K, C>(MContractClass conType,string m_Id)
            where K : ConAttachListForm<C> where C : ConAttachListBiz<C>
        {
            ShowContractAttachList<K, C>(conType, m_Id, false);
        }
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem menuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem menuItemCopyID;
        /// <summary>
        /// Chooses which contract business type DeleteItem uses and is passed to every attachment
        /// list that gets opened.
        /// </summary>
        protected MContractClass contractType;
        /// <summary>
        /// Dispatches on the field name of the focused column, reading the contract ID from the
        /// focused row. Each link column opens its own list form for that contract. Clicks in other
        /// columns do nothing.
        /// </summary>
        private void repositoryItemButtonEdit_Click(object sender, EventArgs e)
        {
            string contractID = (string)this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "ID");
            if (this.gridView.FocusedColumn.FieldName == "支付")
            {
                ShowContractAttachList<ConPayListForm, ConPayListBiz>(this.contractType, contractID);
            }
            else if (this.gridView.FocusedColumn.FieldName == "协议")
            {
                ShowContractAttachList<ConProtocolListForm, ConProtocolListBiz>(this.contractType, contractID);
            }
            else if (this.gridView.FocusedColumn.FieldName == "变更")
            {
                ShowContractAttachList<ConModifyListForm, ConModifyListBiz>(this.contractType,contractID);
            }
            else if (this.gridView.FocusedColumn.FieldName == "交底")
            {
                ShowContractAttachList<ConExplainListForm, ConExplainListBiz>(this.contractType, contractID);
            }
            else if (this.gridView.FocusedColumn.FieldName == "评审")
            {
                ShowContractAttachList<ConReviewListForm, ConReviewListBiz>(this.contractType, contractID);
            }
            else if (this.gridView.FocusedColumn.FieldName == "索赔")
            {
                ShowContractAttachList<ConClaimsListForm, ConClaimsListBiz>(this.contractType, contractID);
            }
            else if (this.gridView.FocusedColumn.FieldName == "签证")
            {
                ShowContractAttachList<ConCertificatesListForm, ConCertificatesListBiz>(this.contractType, contractID);
            }
            else if (this.gridView.FocusedColumn.FieldName == "附件")
            {
                // The AttachFileSaveAsFile app setting, compared to "true" without regard to case,
                // selects the FilesFormEx viewer. A missing or different value falls back to
                // FilesForm. Both viewers open read-only as a modal dialog owned by this form.
                string value = ConfigurationManager.AppSettings["AttachFileSaveAsFile"];
                if ((!string.IsNullOrEmpty(value)) && value.Equals("true", StringComparison.CurrentCultureIgnoreCase))
                {
                    FilesFormEx ff = new FilesFormEx(AttachFilesListEx.Get(contractID));
                    FilesFormEx.AdjustDropDownForm(ff, null);
                    ff.Context = base.Context;
                    ff.ReadOnly = true;
                    ff.ShowDialog(this);
                }
                else
                {
                    FilesForm ff = new FilesForm(AttachFilesList.Get(contractID));
                    FilesForm.AdjustDropDownForm(ff, null);
                    ff.Context = base.Context;
                    ff.ReadOnly = true;
                    ff.ShowDialog(this);
                }
            }
            else if (this.gridView.FocusedColumn.FieldName == "合同名称")
            {
                // The contract name link acts like the hidden modify button and opens the
                // contract's flow form.
                this.DoModify();
            }
        }
    }
}
