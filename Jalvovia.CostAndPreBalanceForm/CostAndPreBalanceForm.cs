/*
 * Two grid ledgers of actual cost entries share the same wiring, one over RealCostSinglePrjList
 * and one over RealCostAllPrjList. Setting ContractID pushes the contract into the edit business
 * object, and the Shown handler hides the condition panel and formats the 金额 and 项目名称 columns.
 * Clicking an amount, or choosing modify, opens the row's source form by its ID. Pressing Ctrl+F1
 * runs a role check, and a holder of 数据管理员 gets a grid context menu that deletes selected rows
 * through the list's DeleteItem and copies a row ID, with multi-row selection switched on at the
 * same time.
 */
using System;
using System.Collections.Generic;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using Jalvovia.Dlg;
using Jalvovia.Core;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraTreeList;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using Csla;
using DevExpress.XtraGrid.Views.Base;
using Jalvovia.Core.Interface;
using Jalvovia.BaseForm;
using System.ComponentModel;
using Jalvovia.Platform.Security;


namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// Ledger of actual cost entries for one contract; each row opens its source entry, and a
    /// menu for the 数据管理员 role adds row deletion and ID copying.
    /// </summary>
    public class RealCostSinglePrjListForm : BaseQueryListFormEx<RealCostSinglePrjList>
    {
        /// <summary>
        /// Hyperlink editor that is placed on the 金额 column once the form is shown; its click goes
        /// to DoModify, so the amount acts as a link to the source entry.
        /// </summary>
        protected RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit;
        private bool RegistHotKey1 = false;
        /// <summary>
        /// Holds the grid's existing context menu when it has one, otherwise one created here; the
        /// admin items are appended to it and do not replace it.
        /// </summary>
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem menuItemDelete;
        private ToolStripMenuItem menuItemCopyID;

        /// <summary>
        /// Backing value for ContractID; the setter compares against it, so assigning the same
        /// contract again leaves the business object untouched.
        /// </summary>
        private string _ContractID;
        public string ContractID
        {
            get { return _ContractID; }
            set
            {
                if (_ContractID != value)
                {
                    _ContractID = value;
                    this.EditBizObject.ContractID = value;
                }
            }
        }

        /// <summary>
        /// Wires the Shown and KeyUp handlers and registers the hyperlink editor with the grid; the
        /// editor is attached to a column only in the Shown handler, which first checks that the
        /// column exists.
        /// </summary>
        public RealCostSinglePrjListForm()
        {
            this.Shown += new EventHandler(RealCostSinglePrjListForm_Shown);
            this.Text = "实际成本详细台账";
            btAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btModify.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            repositoryItemHyperLinkEdit = new RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit.AutoHeight = false;
            this.repositoryItemHyperLinkEdit.Name = "repositoryItemButtonEdit";
            this.grid_Edit.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemHyperLinkEdit});
            this.repositoryItemHyperLinkEdit.Click += new EventHandler(repositoryItemButtonEdit_Click);
            this.gridView.OptionsView.ShowFooter = true;
            // KeyPreview lets the form see key events before the focused grid handles them, and
            // the Ctrl+F1 check in the KeyUp handler depends on that.
            this.KeyPreview = true;
            this.KeyUp += new KeyEventHandler(RealCostSinglePrjListForm_KeyUp);
        }

        /// <summary>
        /// Clicking the amount link edits the focused row, which in this form means opening its
        /// source entry.
        /// </summary>
        private void repositoryItemButtonEdit_Click(object sender, EventArgs e)
        {
            //编辑
            DoModify();

        }

        private void RealCostSinglePrjListForm_KeyUp(object sender, KeyEventArgs e)
        {
            // Both operands are bool, so the non-short-circuit & gives the same result as &&: Ctrl
            // must be held when F1 is released.
            if (e.Control & e.KeyCode == Keys.F1)
            {
                RegistSuperPower();
            }
        }

        private void RegistSuperPower()
        {
            // The flag is set only for a holder of the role, so any other user re-runs the role
            // check on every Ctrl+F1, while a holder gets the menu items added exactly once.
            if (RegistHotKey1) return;//已经检测过

            // Only holders of the 数据管理员 role get the delete and copy items; any other user
            // leaves the grid menu unchanged.
            if (Context.CurrRoleInfos.ExistRole("数据管理员"))
            {
                RegistHotKey1 = true;
                menuItemDelete = new ToolStripMenuItem();
                menuItemCopyID = new ToolStripMenuItem();
                // Reuses a menu the grid already carries so that its items stay, and the two new
                // items are appended after them.
                if (grid_Edit.ContextMenuStrip != null) contextMenu = grid_Edit.ContextMenuStrip;
                else
                {
                    contextMenu = new ContextMenuStrip();
                    grid_Edit.ContextMenuStrip = contextMenu;
                }
                contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemDelete,this.menuItemCopyID  });
                // 
                // menuItemDelete
                // 
                this.menuItemDelete.Name = "menuItemDelete";
                this.menuItemDelete.Size = new System.Drawing.Size(120, 22);
                this.menuItemDelete.Text = "删除本行";
                this.menuItemDelete.Click += delegate
                {

                    // With nothing selected there is nothing to delete, and Cancel on the
                    // confirmation, which is the default button, also returns before any row is
                    // touched.
                    if (gridView.SelectedRowsCount == 0) return;
                    if (MessageBox.Show("确定要删除吗?", "警告",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2)
                         != DialogResult.OK) { return; }
                    // wait and deleted are declared outside the try so the catch block can close
                    // the wait form and know how many store deletions succeeded.
                    ThreadWaitForm wait = null;
                    int deleted = 0;
                    try
                    {

                        int[] rowHandles = this.gridView.GetSelectedRows();
                        wait = ThreadWaitForm.GetInstance("正在删除数据...");
                        // Deletes each selected row's ID from the store one at a time; deleted
                        // counts the successes, so a failure part way through can be located.
                        for (int i = 0; i < this.gridView.SelectedRowsCount; i++)
                        {
                            int inum = rowHandles[i];
                            string myID = (string)gridView.GetRowCellValue(inum, "ID");
                            RealCostSinglePrjList.DeleteItem(myID);
                            deleted++;
                        }
                        // Grid rows are removed only after every store deletion has succeeded, and
                        // the data source is then refreshed so the view matches it.
                        this.gridView.DeleteSelectedRows();
                        grid_Edit.RefreshDataSource();
                    }
                    catch (Exception ex)
                    {
                        // On failure only the first deleted selected rows are gone from the store,
                        // so the rows after them are unselected and DeleteSelectedRows drops just
                        // those. For example, with five rows selected and the third DeleteItem
                        // throwing, deleted is 2, the rows at indexes 2 to 4 are unselected and
                        // only the first two leave the grid.
                        int[] selected = this.gridView.GetSelectedRows();
                        for (int j = deleted; j < selected.Length; j++) this.gridView.UnselectRow(selected[j]);
                        this.gridView.DeleteSelectedRows();
                        grid_Edit.RefreshDataSource();
                        // The wait form is closed before the error box appears, and it is nulled
                        // so the finally block skips it.
                        if (wait != null) { wait.EndWaitForm(); wait = null; }
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // Closes the wait form on the success path, where the catch block did not
                        // run.
                        if (wait != null)
                        {
                            wait.EndWaitForm();
                        }
                    }
                };

                this.menuItemCopyID.Name = "menuItemShowID";
                this.menuItemCopyID.Size = new System.Drawing.Size(120, 22);
                this.menuItemCopyID.Text = "Copy ID";
                this.menuItemCopyID.Click += delegate
                {
                    // Only the first selected row's ID is copied, even when several rows are
                    // selected.
                    int[] rowHandles = this.gridView.GetSelectedRows();
                    if (rowHandles == null || rowHandles.Length == 0) return;
                    string myID = (string)gridView.GetRowCellValue(rowHandles[0], "ID");
                    Clipboard.SetDataObject(myID);
                };
                // Multi-row selection, which the delete item iterates over, is switched on only
                // for role holders after Ctrl+F1.
                this.gridView.OptionsSelection.MultiSelect = true;
            }
        }
        /// <summary>
        /// Opens the source form of the focused row by its ID; when no row is focused the grid
        /// reports Int32.MinValue, and the method returns false without opening anything.
        /// </summary>
        protected override bool DoModify()
        {
            if (gridView.FocusedRowHandle == Int32.MinValue) return false;
            string myID = (string)gridView.GetRowCellValue(gridView.FocusedRowHandle, "ID");
            FlowFormUtil.ShowInstanceForm(myID);
            return true;
        }
        /// <summary>
        /// Runs when the form is shown; each column is configured only if present, so a result set
        /// without 金额 or 项目名称 skips those steps.
        /// </summary>
        void RealCostSinglePrjListForm_Shown(object sender, EventArgs e)
        {
            this.panel_Condition.Visible = false;
            this.gridView.OptionsView.ShowFooter = true;
            gridView.OptionsView.ColumnAutoWidth = true;
            // The amount column is editable yet read-only, so the hyperlink receives clicks while
            // the value cannot change; it is formatted as currency and its footer summary is set
            // to None, so the footer shows no amount total.
            if (gridView.Columns["金额"] != null)
            {
                gridView.Columns["金额"].Width = 100;
                this.gridView.Columns["金额"].OptionsColumn.AllowEdit = true;
                gridView.Columns["金额"].OptionsColumn.ReadOnly = true;
                gridView.Columns["金额"].ColumnEdit = this.repositoryItemHyperLinkEdit;
                gridView.Columns["金额"].DisplayFormat.FormatString = "{0:C}";
                gridView.Columns["金额"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridView.Columns["金额"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            }
            if (gridView.Columns["项目名称"] != null)
            {
                gridView.Columns["项目名称"].Width = 100;
                // The project name column is pinned to the left edge of the grid.
                gridView.Columns["项目名称"].Fixed = FixedStyle.Left;
            }
            grid_Edit.ForceInitialize();
        }
    }

    /// <summary>
    /// Same ledger form as RealCostSinglePrjListForm, bound to RealCostAllPrjList instead; its
    /// deletions go through RealCostAllPrjList.DeleteItem.
    /// </summary>
    public class RealCostAllPrjListForm : BaseQueryListFormEx<RealCostAllPrjList>
    {
        protected RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit;
        private bool RegistHotKey1 = false;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem menuItemDelete;
        private ToolStripMenuItem menuItemCopyID;

        /// <summary>
        /// As in the single-contract form, the contract is pushed to the business object only when
        /// it changes.
        /// </summary>
        private string _ContractID;
        public string ContractID
        {
            get { return _ContractID; }
            set
            {
                if (_ContractID != value)
                {
                    _ContractID = value;
                    this.EditBizObject.ContractID = value;
                }
            }
        }

        /// <summary>
        /// The constructor and handlers mirror the single-contract form: hyperlink editor, Shown
        /// setup and the Ctrl+F1 role check.
        /// </summary>
        public RealCostAllPrjListForm()
        {
            this.Shown += new EventHandler(RealCostSinglePrjListForm_Shown);
            this.Text = "实际成本详细台账";
            btAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            btModify.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            repositoryItemHyperLinkEdit = new RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit.AutoHeight = false;
            this.repositoryItemHyperLinkEdit.Name = "repositoryItemButtonEdit";
            this.grid_Edit.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemHyperLinkEdit});
            this.repositoryItemHyperLinkEdit.Click += new EventHandler(repositoryItemButtonEdit_Click);
            this.gridView.OptionsView.ShowFooter = true;
            this.KeyPreview = true;
            this.KeyUp += new KeyEventHandler(RealCostSinglePrjListForm_KeyUp);
        }

        private void repositoryItemButtonEdit_Click(object sender, EventArgs e)
        {
            //编辑
            DoModify();

        }

        private void RealCostSinglePrjListForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control & e.KeyCode == Keys.F1)
            {
                RegistSuperPower();
            }
        }

        private void RegistSuperPower()
        {
            // Set only for a holder of the role, so the menu is built once per form instance.
            if (RegistHotKey1) return;//已经检测过

            // Only holders of the 数据管理员 role receive the delete and copy-ID menu.
            if (Context.CurrRoleInfos.ExistRole("数据管理员"))
            {
                RegistHotKey1 = true;
                menuItemDelete = new ToolStripMenuItem();
                menuItemCopyID = new ToolStripMenuItem();
                if (grid_Edit.ContextMenuStrip != null) contextMenu = grid_Edit.ContextMenuStrip;
                else
                {
                    contextMenu = new ContextMenuStrip();
                    grid_Edit.ContextMenuStrip = contextMenu;
                }
                contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemDelete,this.menuItemCopyID  });
                // 
                // menuItemDelete
                // 
                this.menuItemDelete.Name = "menuItemDelete";
                this.menuItemDelete.Size = new System.Drawing.Size(120, 22);
                this.menuItemDelete.Text = "删除本行";
                this.menuItemDelete.Click += delegate
                {

                    if (gridView.SelectedRowsCount == 0) return;
                    if (MessageBox.Show("确定要删除吗?", "警告",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2)
                         != DialogResult.OK) { return; }
                    ThreadWaitForm wait = null;
                    int deleted = 0;
                    try
                    {

                        int[] rowHandles = this.gridView.GetSelectedRows();
                        wait = ThreadWaitForm.GetInstance("正在删除数据...");
                        // Same partial-failure bookkeeping as the single-contract form: deleted
                        // counts the IDs already removed from the store.
                        for (int i = 0; i < this.gridView.SelectedRowsCount; i++)
                        {
                            int inum = rowHandles[i];
                            string myID = (string)gridView.GetRowCellValue(inum, "ID");
                            RealCostAllPrjList.DeleteItem(myID);
                            deleted++;
                        }
                        this.gridView.DeleteSelectedRows();
                        grid_Edit.RefreshDataSource();
                    }
                    catch (Exception ex)
                    {
                        // Removes from the grid only the rows already deleted from the store; the
                        // five-row example traced in the single-contract form applies here
                        // unchanged.
                        int[] selected = this.gridView.GetSelectedRows();
                        for (int j = deleted; j < selected.Length; j++) this.gridView.UnselectRow(selected[j]);
                        this.gridView.DeleteSelectedRows();
                        grid_Edit.RefreshDataSource();
                        if (wait != null) { wait.EndWaitForm(); wait = null; }
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (wait != null)
                        {
                            wait.EndWaitForm();
                        }
                    }
                };

                this.menuItemCopyID.Name = "menuItemShowID";
                this.menuItemCopyID.Size = new System.Drawing.Size(120, 22);
                this.menuItemCopyID.Text = "Copy ID";
                this.menuItemCopyID.Click += delegate
                {
                    // Copies only the first selected row's ID.
                    int[] rowHandles = this.gridView.GetSelectedRows();
                    if (rowHandles == null || rowHandles.Length == 0) return;
                    string myID = (string)gridView.GetRowCellValue(rowHandles[0], "ID");
                    Clipboard.SetDataObject(myID);
                };
                this.gridView.OptionsSelection.MultiSelect = true;
            }
        }
        /// <summary>
        /// Opens the focused row's source form by ID, or returns false when no row is focused.
        /// </summary>
        protected override bool DoModify()
        {
            if (gridView.FocusedRowHandle == Int32.MinValue) return false;
            string myID = (string)gridView.GetRowCellValue(gridView.FocusedRowHandle, "ID");
            FlowFormUtil.ShowInstanceForm(myID);
            return true;
        }
        /// <summary>
        /// Applies the same column setup as the single-contract form when the form is shown.
        /// </summary>
        void RealCostSinglePrjListForm_Shown(object sender, EventArgs e)
        {
            this.panel_Condition.Visible = false;
            this.gridView.OptionsView.ShowFooter = true;
            gridView.OptionsView.ColumnAutoWidth = true;
            if (gridView.Columns["金额"] != null)
            {
                gridView.Columns["金额"].Width = 100;
                this.gridView.Columns["金额"].OptionsColumn.AllowEdit = true;
                gridView.Columns["金额"].OptionsColumn.ReadOnly = true;
                gridView.Columns["金额"].ColumnEdit = this.repositoryItemHyperLinkEdit;
                gridView.Columns["金额"].DisplayFormat.FormatString = "{0:C}";
                gridView.Columns["金额"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridView.Columns["金额"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            }
            if (gridView.Columns["项目名称"] != null)
            {
                gridView.Columns["项目名称"].Width = 100;
                gridView.Columns["项目名称"].Fixed = FixedStyle.Left; 
            }
            grid_Edit.ForceInitialize();
        }
    }
}
