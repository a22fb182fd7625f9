/*
 * Shows the drawing records of the selected project in a grid grouped by the "图号" column. A
 * right-click menu offers add, modify, delete, export, copy, paste-as-new, a latest-only filter
 * and cell merging. The constructor builds that menu and sets the grid options; DrawingForm_Shown
 * adds grouping and footer summaries once the columns exist. SetMenuState runs each time the menu
 * opens and each time the base form recomputes action state; it enables each item according to row
 * focus, permissions and the current project's layer. Copy and paste share CopyItem: DoCopy fills
 * it and enables paste, and DoPasteAdd uses it once and disables paste again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Jalvovia.Dlg;
using Jalvovia.Core;
using Jalvovia.Platform;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.FoundationForm.BaseForm;
using Jalvovia.FoundationBiz;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 图纸
    /// </summary>
    public class DrawingForm : BaseQueryTreeListForm<DrawingList>
    {
        /// <summary>
        /// Context menu attached to grid_Edit further down; its eight items are created, given
        /// icons and wired to handlers in the constructor.
        /// </summary>
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem menuItemAdd;
        private ToolStripMenuItem menuItemChange;
        private ToolStripMenuItem menuItemOutput;
        private ToolStripMenuItem menuItemDelete;
        private ToolStripMenuItem menuItemCopy;
        private ToolStripMenuItem menuItemPaste;
        private ToolStripMenuItem menuItemOnlyNewList;
        private ToolStripMenuItem menuItemCellMerge;

        public DrawingForm()
        {
            IfShowPrjTreeList = true;
            bar4.Visible = false;
            btPrint.Visibility = BarItemVisibility.Never;
            panel_Condition.Visible = false;
            contextMenuStrip = new ContextMenuStrip();
            menuItemAdd = new ToolStripMenuItem();
            menuItemChange = new ToolStripMenuItem();
            menuItemDelete = new ToolStripMenuItem();
            menuItemOutput = new ToolStripMenuItem();
            menuItemCopy = new ToolStripMenuItem();
            menuItemPaste = new ToolStripMenuItem();
            menuItemOnlyNewList = new ToolStripMenuItem();
            menuItemCellMerge = new ToolStripMenuItem();
            // Each item's ImageIndex points into imageList2, so reordering that list changes the
            // icons shown on the menu.
            this.contextMenuStrip.ImageList = imageList2;
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAdd,
            this.menuItemChange,
            this.menuItemDelete,
            this.menuItemOutput,
            this.menuItemCopy,
            this.menuItemPaste,
            this.menuItemOnlyNewList,
            this.menuItemCellMerge});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(129, 136);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.ImageIndex = 0;
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new System.Drawing.Size(128, 22);
            this.menuItemAdd.Text = "增加";
            this.menuItemAdd.Click += new System.EventHandler(this.menuItemAdd_Click);
            // 
            // menuItemChange
            // 
            this.menuItemChange.ImageIndex = 5;
            this.menuItemChange.Name = "menuItemChange";
            this.menuItemChange.Size = new System.Drawing.Size(128, 22);
            this.menuItemChange.Text = "修改";
            this.menuItemChange.Click += new System.EventHandler(this.menuItemChange_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(128, 22);
            this.menuItemDelete.Text = "删除";
            this.menuItemDelete.ImageIndex = 2;
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // menuItemOutput
            // 
            this.menuItemOutput.ImageIndex = 9;
            this.menuItemOutput.Name = "menuItemOutput";
            this.menuItemOutput.Size = new System.Drawing.Size(128, 22);
            this.menuItemOutput.Text = "导出";
            this.menuItemOutput.Click += new System.EventHandler(this.menuItemOutput_Click);
            // 
            // menuItemCopy
            // 
            this.menuItemCopy.ImageIndex = 7;
            this.menuItemCopy.Name = "menuItemCopy";
            this.menuItemCopy.Size = new System.Drawing.Size(128, 22);
            this.menuItemCopy.Text = "拷贝";
            this.menuItemCopy.Click += new System.EventHandler(this.menuItemCopy_Click);
            // 
            // menuItemPaste
            // 
            this.menuItemPaste.ImageIndex = 1;
            // Paste starts disabled because nothing has been copied yet; DoCopy enables it after a
            // successful load and DoPasteAdd disables it again.
            this.menuItemPaste.Enabled = false;
            this.menuItemPaste.Name = "menuItemPaste";
            this.menuItemPaste.Size = new System.Drawing.Size(128, 22);
            this.menuItemPaste.Text = "增加(粘贴)";
            this.menuItemPaste.Click += new System.EventHandler(this.menuItemPaste_Click);
            //
            // menuItemOnlyNewList
            //
            this.menuItemOnlyNewList.Enabled = true;
            this.menuItemOnlyNewList.Name = "menuItemPaste";
            this.menuItemOnlyNewList.Size = new System.Drawing.Size(128, 22);
            this.menuItemOnlyNewList.Text = "只显示最新图纸";
            // CheckOnClick flips Checked before Click is raised, so menuItemOnlyNewList_Click
            // reads the new state; starting unchecked means IsOnlyNew is only set once the user
            // clicks it.
            this.menuItemOnlyNewList.CheckOnClick = true;
            this.menuItemOnlyNewList.CheckState = CheckState.Unchecked;
            this.menuItemOnlyNewList.Click += new System.EventHandler(this.menuItemOnlyNewList_Click);
            //
            // menuItemCellMerge
            //
            this.menuItemCellMerge.Name = "menuItemCellMerge";
            this.menuItemCellMerge.Size = new System.Drawing.Size(128, 22);
            this.menuItemCellMerge.Text = "合并相同项单元格";
            this.menuItemCellMerge.CheckOnClick = true;
            // Starts checked to match AllowCellMerge = true set on the grid below; changing one
            // without the other leaves the check mark out of step with the grid.
            this.menuItemCellMerge.CheckState = CheckState.Checked;
            this.menuItemCellMerge.Click += new System.EventHandler(this.menuItemCellMerge_Click);

            // Opening recomputes item enablement every time, so the menu reflects the row that is
            // focused when the user right-clicks.
            this.grid_Edit.ContextMenuStrip = this.contextMenuStrip;
            contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStrip_Opening);
            this.Shown += new EventHandler(DrawingForm_Shown);
            // Grouped columns stay visible and the group panel is hidden, so the user has no panel
            // to drag columns into and the grouping is the one set in DrawingForm_Shown.
            this.gridView.OptionsView.ShowGroupedColumns = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            // The footer carries the count and the sums configured in DrawingForm_Shown.
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.AnimationType = GridAnimationType.AnimateAllContent;
            // In the DevExpress group format {1} is the group value and {2} the group summary
            // text, so group rows show the value without the column caption.
            this.gridView.GroupFormat = "[#image]{1} {2}";
            this.gridView.Appearance.GroupRow.ForeColor = SystemColors.ActiveCaption;
            this.gridView.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView.OptionsView.AllowCellMerge = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            // At this point there may be no groups yet; the same call is repeated after Shown,
            // after project changes and after each dialog so that groups reappear expanded.
            this.gridView.ExpandAllGroups();
            this.AfterPrjChanged += new EventHandler(DrawingForm_AfterPrjChanged);
        }
        
        private void DrawingForm_Shown(object sender, EventArgs e)
        {
            // Columns exist only after data is bound, so grouping and summaries are set here
            // behind null checks; a missing column just skips its setting.
            if (gridView.Columns["图号"] != null)
            {
                // Grouping on 图号 turns each drawing number into a group row; the footer Count
                // counts data rows, e.g. 5 rows under 2 drawing numbers show 5.
                this.gridView.Columns["图号"].GroupIndex = 0;
                this.gridView.Columns["图号"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            }
            // The 收到份数 and 发图份数 footers total their column over all rows, e.g. rows with 2, 3 and
            // 1 give 6.
            if (gridView.Columns["收到份数"] != null)
                this.gridView.Columns["收到份数"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            if (gridView.Columns["发图份数"] != null)
                this.gridView.Columns["发图份数"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            // Columns from index 8 onward never merge, so repeated values there stay in separate
            // cells; the first eight follow AllowCellMerge. The index depends on column order, so
            // reordering the columns shifts which ones are affected.
            for (int i = 8; i < this.gridView.Columns.Count; i++)
            {//转发记录列
                GridColumn tmpCol = this.gridView.Columns[i];
                tmpCol.OptionsColumn.AllowMerge = DefaultBoolean.False;
            }
            this.gridView.ExpandAllGroups();
        }

        private void gridView_CellMerge(object sender, CellMergeEventArgs e)
        {//合并相同的单元格
            // The key columns 图号, 张号 and 版次 are left to the grid's own comparison. For every other
            // column the event is marked handled when both rows share all three keys, and the grid
            // then uses the event's Merge value instead of comparing the cell values.
            if (e.Column.FieldName != "图号" && e.Column.FieldName != "张号" && e.Column.FieldName != "版次")
            {
                //合并相同单元
                if (gridView.GetDataRow(e.RowHandle1)["图号"].ToString() == gridView.GetDataRow(e.RowHandle2)["图号"].ToString() &&
                    gridView.GetDataRow(e.RowHandle1)["张号"].ToString() == gridView.GetDataRow(e.RowHandle2)["张号"].ToString() &&
                    gridView.GetDataRow(e.RowHandle1)["版次"].ToString() == gridView.GetDataRow(e.RowHandle2)["版次"].ToString()) 
                        e.Handled = true;
            }
        }

        /// <summary>
        /// Re-expands the groups after each project switch so that the project's drawings are not
        /// shown collapsed.
        /// </summary>
        void DrawingForm_AfterPrjChanged(object sender, EventArgs e)
        {
            gridView.ExpandAllGroups();
        }

        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetMenuState();
        }

        private void SetMenuState()//依业务对象的状态来设置功能的可用性
        {
            // A selection alone is not enough: a focused group row has no record behind it, so
            // modify, delete and copy stay disabled there.
            bool isFocus = gridView.SelectedRowsCount > 0 && !gridView.IsGroupRow(gridView.FocusedRowHandle);
            // Adding is allowed only when the current project node is at layer L4 or L4X; any
            // other node disables 增加 even when CanNew is true.
            bool isJM_SG = (Context.CurrPrjInfo.Flag == (int)DEPT_LAYER.L4 || Context.CurrPrjInfo.Flag == (int)DEPT_LAYER.L4X);//设计监理、项目概况设计部分
            menuItemAdd.Enabled = CanNew() && isJM_SG;
            menuItemChange.Enabled = CanModify() && isFocus;
            menuItemDelete.Enabled = CanDel() && isFocus;
            // Copy needs only a focused record and checks no permission; whether paste is enabled
            // is left to DoCopy and DoPasteAdd.
            menuItemCopy.Enabled = isFocus;
        }

        public override void SetActionState()//更改主页面相应功能的状态
        {
            // Keeps the context menu in step with the toolbar whenever the base form recomputes
            // action state.
            base.SetActionState();
            SetMenuState();
        }

        #region 菜单事项

        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            DoNew();
        }
        private void menuItemChange_Click(object sender, EventArgs e)
        {
            DoModify();
        }
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            DoDelete();
        }
        private void menuItemOutput_Click(object sender, EventArgs e)
        { 
            DoOutput();
        }
        private void menuItemCopy_Click(object sender, EventArgs e) 
        { 
            DoCopy();
        }
        private void menuItemPaste_Click(object sender, EventArgs e) 
        {
            DoPasteAdd();
        }
        private void menuItemOnlyNewList_Click(object sender, EventArgs e) 
        {
            ToolStripMenuItem checkButton = (sender as ToolStripMenuItem);
            // The flag is set on the edit business object before the re-query, so RefreshData sees
            // the new filter value.
            this.EditBizObject.IsOnlyNew = checkButton.Checked;
            //重新查询
            this.RefreshData();
            this.gridView.ExpandAllGroups();
        }
        private void menuItemCellMerge_Click(object sender, EventArgs e)
        {
            // Toggles merging for the whole grid; columns from index 8 on stay unmerged either
            // way.
            this.gridView.OptionsView.AllowCellMerge = (sender as ToolStripMenuItem).Checked;
        }

        #endregion

        #region ICommand接口实现

        /// <summary>
        /// 业务对象增删改查方法
        /// </summary>
        protected override bool DoModify()
        {
            // int.MinValue is the grid's invalid row handle, meaning no row is focused.
            if (gridView.FocusedRowHandle == int.MinValue) return false;
            string id = (string)gridView.GetRowCellValue(gridView.FocusedRowHandle, "ID");
            // An empty ID, e.g. from a focused group row, opens nothing, but the method still
            // returns true.
            if (!string.IsNullOrEmpty(id))
            {
                DrawingDetailForm dlg = new DrawingDetailForm(id, this.Context);
                dlg.ShowDialog();
                dlg.Dispose();
                // DoEvents lets the closed dialog's pending messages run before the form refreshes
                // and re-expands its groups.
                System.Windows.Forms.Application.DoEvents();
                this.Refresh();
                this.gridView.ExpandAllGroups();
            }
            return true;
        }

        protected override bool DoNew()
        {
            // The constructor without an ID opens the detail dialog for a new drawing. The result
            // is not checked, so the grid is refreshed whether or not anything was saved.
            DrawingDetailForm dlg = new DrawingDetailForm(this.Context);
            dlg.ShowDialog();
            dlg.Dispose();
            System.Windows.Forms.Application.DoEvents();
            this.Refresh();
            this.gridView.ExpandAllGroups();
            return true;
        }

        #endregion


        /// <summary>
        /// Holds one cloned drawing between DoCopy and DoPasteAdd; null means there is nothing to
        /// paste, and a second copy replaces the first.
        /// </summary>
        private DrawingItem CopyItem = null;
        protected override bool DoCopy()
        {
            if (gridView.FocusedRowHandle == int.MinValue) return false;
            string idFocus = (string)gridView.GetRowCellValue(gridView.FocusedRowHandle, "ID");
            // The wait form is closed on both the found and the not-found paths below.
            ThreadWaitForm waitFormQuery = ThreadWaitForm.GetInstance("正在获取数据...");
            DrawingItem Item = BaseInfoBiz<DrawingItem>.GetById(idFocus);
            if (Item != null)
            {
                // The clone gets its own GUID and goes through DoMarkAsNew, so the later paste
                // dialog works on an object separate from the stored drawing.
                this.CopyItem = Item.Clone();
                this.CopyItem.Id = Guid.NewGuid().ToString();
                this.CopyItem.DoMarkAsNew();
                menuItemPaste.Enabled = true;
            }
            else
            {
                waitFormQuery.EndWaitForm();
                // When no drawing is found for the focused ID, any earlier CopyItem and the paste
                // menu state are left unchanged.
                return false;
            }
            waitFormQuery.EndWaitForm();
            return true;
        }

        private void DoPasteAdd()
        {
            if (CopyItem != null)
            {
                // The project fields are overwritten with the current project at paste time, so a
                // drawing copied under one project can be pasted into another project selected
                // later.
                CopyItem.PrjId = Context.CurrPrjInfo.Id;
                CopyItem.PrjName = Context.CurrPrjInfo.Name;
                CopyItem.PrjCode = Context.CurrPrjInfo.Code;
                DrawingDetailForm dlg = new DrawingDetailForm(CopyItem, this.Context);
                dlg.ShowDialog();
                dlg.Dispose();
                System.Windows.Forms.Application.DoEvents();
                this.Refresh();
                // Cleared after one use: each copy allows one paste, whether the dialog saved or
                // was cancelled.
                CopyItem = null;
                this.gridView.ExpandAllGroups();
            }
            // Disabled even when CopyItem was already null, which keeps the menu consistent with
            // having nothing to paste.
            menuItemPaste.Enabled = false;
        }

    }
}
