// Part of the DevExpress stand-in: the Windows Forms DataGridView inside a grid control. It runs in virtual mode: the main
// view gives the row count, paints the cells, headers and indicators, and keeps the focused row and selection.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridInnerGrid : DataGridView
    {
        private readonly GridControl owner;
        private bool syncing;

        public GridInnerGrid(GridControl owner)
        {
            this.owner = owner;
            VirtualMode = true;
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AllowUserToOrderColumns = false;
            AutoGenerateColumns = false;
            EditMode = DataGridViewEditMode.EditProgrammatically;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            BorderStyle = BorderStyle.None;
            BackgroundColor = SystemColors.Window;
            GridColor = Color.FromArgb(220, 220, 220);
            Dock = DockStyle.Fill;
            DoubleBuffered = true;
            StandardTab = true;
            ShowCellToolTips = true;
            RowHeadersWidth = 22;
            RowTemplate.Height = 20;
        }

        private GridView View { get { return owner.MainView as GridView; } }

        // Makes a DataGridView column for each visible column of the view, in display order.
        public void RebuildColumns()
        {
            GridView view = View;
            syncing = true;
            try
            {
                if (view != null) view.CloseEditor();
                Rows.Clear();
                Columns.Clear();
                if (view == null) return;
                bool autoWidth = view.OptionsView.ColumnAutoWidth;
                AutoSizeColumnsMode = autoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                foreach (GridColumn c in view.GetVisibleColumns())
                {
                    DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                    col.Tag = c;
                    col.Name = c.Name ?? c.FieldName;
                    col.HeaderText = c.Caption;
                    col.SortMode = DataGridViewColumnSortMode.Programmatic;
                    col.MinimumWidth = Math.Max(2, Math.Min(c.MinWidth, c.Width));
                    col.Width = Math.Max(col.MinimumWidth, c.Width);
                    if (autoWidth) col.FillWeight = Math.Max(1, c.Width);
                    col.Resizable = c.OptionsColumn.FixedWidth ? DataGridViewTriState.False : DataGridViewTriState.True;
                    col.ToolTipText = c.ToolTip;
                    Columns.Add(col);
                }
                RowHeadersVisible = view.OptionsView.ShowIndicator;
                RowHeadersWidth = Math.Max(4, view.IndicatorWidth > 0 ? view.IndicatorWidth : 22);
                ColumnHeadersVisible = view.OptionsView.ShowColumnHeaders;
                if (view.ColumnPanelRowHeight > 0) ColumnHeadersHeight = Math.Max(4, view.ColumnPanelRowHeight);
                if (view.RowHeight > 0) RowTemplate.Height = view.RowHeight;
                MultiSelect = view.OptionsSelection.MultiSelect;
            }
            finally { syncing = false; }
            SyncRowCount();
            SyncCurrentCell();
            owner.UpdateStrips();
        }

        public void SyncRowCount()
        {
            GridView view = View;
            int count = view == null || Columns.Count == 0 ? 0 : view.RowCount;
            syncing = true;
            try
            {
                if (count == 0) Rows.Clear();
                else if (RowCount != count) RowCount = count;
            }
            finally { syncing = false; }
            InvalidateAll();
        }

        public int GetDisplayIndex(GridColumn column)
        {
            for (int i = 0; i < Columns.Count; i++) if (Columns[i].Tag == column) return i;
            return -1;
        }

        public Rectangle GetCellBounds(int rowHandle, GridColumn column)
        {
            int col = GetDisplayIndex(column);
            if (col < 0 || rowHandle < 0 || rowHandle >= RowCount) return Rectangle.Empty;
            return GetCellDisplayRectangle(col, rowHandle, false);
        }

        // Puts the DataGridView's current cell on the view's focused row and column.
        public void SyncCurrentCell()
        {
            GridView view = View;
            if (view == null || Columns.Count == 0) return;
            int row = view.FocusedRowHandle;
            if (row < 0 || row >= RowCount) return;
            int col = view.FocusedColumn != null ? GetDisplayIndex(view.FocusedColumn) : -1;
            if (col < 0) col = CurrentCell != null ? CurrentCell.ColumnIndex : 0;
            if (col < 0 || col >= Columns.Count) col = 0;
            // The view focuses the cell's column too, so a click or typing on it edits it.
            if (view.FocusedColumn == null) view.SetFocusedColumnFromGrid((GridColumn)Columns[col].Tag);
            syncing = true;
            try
            {
                if (CurrentCell == null || CurrentCell.RowIndex != row || CurrentCell.ColumnIndex != col)
                    CurrentCell = this[col, row];
                if (!view.OptionsSelection.MultiSelect)
                {
                    ClearSelection();
                    Rows[row].Selected = true;
                }
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        public void MoveFocusedColumn(int delta)
        {
            GridView view = View;
            if (view == null || CurrentCell == null) return;
            int col = CurrentCell.ColumnIndex + delta;
            if (col >= 0 && col < Columns.Count) view.FocusedColumn = (GridColumn)Columns[col].Tag;
        }

        public void InvalidateAll()
        {
            Invalidate();
            owner.InvalidateStrips();
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            GridView view = View;
            if (syncing || view == null || CurrentCell == null) return;
            GridColumn column = CurrentCell.ColumnIndex >= 0 ? Columns[CurrentCell.ColumnIndex].Tag as GridColumn : null;
            view.SetFocusedColumnFromGrid(column);
            view.FocusedRowHandle = CurrentCell.RowIndex;
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            GridView view = View;
            if (syncing || view == null || !view.OptionsSelection.MultiSelect) return;
            List<int> rows = new List<int>();
            foreach (DataGridViewRow r in SelectedRows) rows.Add(r.Index);
            view.SetSelection(rows);
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValueNeeded(e);
            GridView view = View;
            if (view == null || e.ColumnIndex < 0 || e.RowIndex < 0) return;
            e.Value = view.GetRowCellDisplayText(e.RowIndex, (GridColumn)Columns[e.ColumnIndex].Tag);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            GridView view = View;
            if (view == null || e.Handled) return;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                GridColumn column = (GridColumn)Columns[e.ColumnIndex].Tag;
                bool selected = view.IsRowSelected(e.RowIndex);
                bool focusedCell = e.RowIndex == view.FocusedRowHandle && column == view.FocusedColumn && view.CanEditColumn(column) && ContainsFocus;
                view.PaintCell(e.Graphics, e.CellBounds, e.RowIndex, column, selected, focusedCell);
                e.Handled = true;
            }
            else if (e.RowIndex >= 0 && e.ColumnIndex < 0)
            {
                view.PaintIndicator(e.Graphics, e.CellBounds, e.RowIndex);
                e.Handled = true;
            }
            else if (e.RowIndex < 0 && e.ColumnIndex >= 0)
            {
                view.PaintHeader(e.Graphics, e.CellBounds, (GridColumn)Columns[e.ColumnIndex].Tag);
                e.Handled = true;
            }
        }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            GridView view = View;
            if (view == null || e.Button != MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if ((ModifierKeys & (Keys.Control | Keys.Shift)) != 0 && view.OptionsSelection.MultiSelect) return;
            view.OnCellClick(e.RowIndex, (GridColumn)Columns[e.ColumnIndex].Tag);
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            GridView view = View;
            if (view == null || e.Button != MouseButtons.Left || e.ColumnIndex < 0) return;
            GridColumn column = (GridColumn)Columns[e.ColumnIndex].Tag;
            if (!view.OptionsCustomization.AllowSort || column.OptionsColumn.AllowSort == DevExpress.Utils.DefaultBoolean.False) return;
            // A left click only flips the column between ascending and descending in this stub,
            // unlike DevExpress, where a Ctrl+click on a column header also clears that column's
            // sorting.
            column.SortOrder = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (!syncing && AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.None)
            {
                GridColumn column = e.Column.Tag as GridColumn;
                if (column != null) column.SetWidthCore(e.Column.Width);
            }
            owner.InvalidateStrips();
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            GridView view = View;
            if (view != null) view.CloseEditor();
            owner.InvalidateStrips();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            owner.InvalidateStrips();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            GridView view = View;
            base.OnKeyDown(e);
            if (view == null || e.Handled) return;
            if (e.KeyCode == Keys.F2) { view.ShowEditor(); e.Handled = true; }
        }

        private bool enterKeyDown;

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            GridView view = View;
            if (view != null && e.KeyCode == Keys.Enter && view.FocusedColumn != null && view.CanEditColumn(view.FocusedColumn))
            {
                // Mono's OnKeyDown comes back here: the inner call leaves the key to the handlers.
                if (enterKeyDown) return false;
                enterKeyDown = true;
                try { OnKeyDown(e); } finally { enterKeyDown = false; }
                if (!e.Handled) view.ShowEditor();
                return true;
            }
            return base.ProcessDataGridViewKey(e);
        }

        // Enter, Tab and Esc in a cell's editor go to the editor, and so to the view, before the DataGridView's own handling.
        protected override bool ProcessDialogKey(Keys keyData)
        {
            GridView view = View;
            Keys key = keyData & Keys.KeyCode;
            BaseEdit editor = view == null ? null : view.ActiveEditor;
            if (editor != null && editor.ContainsFocus && (key == Keys.Enter || key == Keys.Tab || key == Keys.Escape))
            {
                KeyEventArgs e = new KeyEventArgs(keyData);
                editor.SendKey(null, e);
                if (e.Handled) return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        // A typed character opens the focused cell's editor and goes into it.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            GridView view = View;
            if (view == null || e.Handled || char.IsControl(e.KeyChar)) return;
            if (view.FocusedColumn == null || !view.CanEditColumn(view.FocusedColumn) || view.FocusedColumn.ReadOnly) return;
            view.ShowEditor();
            TextEdit edit = view.ActiveEditor as TextEdit;
            if (edit != null && edit.StartTyping(e.KeyChar.ToString())) e.Handled = true;
        }
    }
}
