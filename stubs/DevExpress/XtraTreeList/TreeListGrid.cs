// Part of the DevExpress TreeList stand-in: the grid that shows a tree's visible nodes as rows. It paints the tree
// column with indent, expand button, check box and images, raises the custom draw events, and edits a cell with an
// editor made from the column's repository item, laid over the cell.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    internal class TreeListGrid : DataGridView
    {
        private readonly TreeList tree;
        private bool syncing;
        private bool clickOnCurrent;
        private BaseEdit editor;
        private TreeListNode editNode;
        private TreeListColumn editColumn;

        public TreeListGrid(TreeList tree)
        {
            this.tree = tree;
            VirtualMode = true;
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AllowUserToOrderColumns = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.FixedSingle;
            RowHeadersWidth = 20;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ColumnHeadersHeight = 22;
            RowTemplate.Height = 20;
            DoubleBuffered = true;
            StandardTab = true;
        }

        public BaseEdit ActiveEditor { get { return editor; } }

        #region columns and rows

        public List<TreeListColumn> ShownColumns()
        {
            List<TreeListColumn> shown = new List<TreeListColumn>();
            foreach (TreeListColumn column in tree.Columns) if (column.Visible) shown.Add(column);
            shown.Sort(delegate(TreeListColumn a, TreeListColumn b)
            {
                int fa = a.Fixed == FixedStyle.Left ? 0 : a.Fixed == FixedStyle.Right ? 2 : 1;
                int fb = b.Fixed == FixedStyle.Left ? 0 : b.Fixed == FixedStyle.Right ? 2 : 1;
                return fa != fb ? fa.CompareTo(fb) : a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : a.AbsoluteIndex.CompareTo(b.AbsoluteIndex);
            });
            return shown;
        }

        public TreeListColumn FirstVisibleColumn()
        {
            List<TreeListColumn> shown = ShownColumns();
            return shown.Count > 0 ? shown[0] : null;
        }

        private TreeListColumn TreeColumn { get { return FirstVisibleColumn(); } }

        public void UpdateColumns()
        {
            CancelEditor();
            syncing = true;
            try
            {
                List<TreeListColumn> shown = ShownColumns();
                Columns.Clear();
                foreach (TreeListColumn column in shown)
                {
                    DataGridViewTextBoxColumn view = new DataGridViewTextBoxColumn();
                    view.Tag = column;
                    view.HeaderText = column.GetCaption();
                    view.Name = column.Name;
                    view.SortMode = DataGridViewColumnSortMode.NotSortable;
                    view.MinimumWidth = Math.Max(2, column.MinWidth);
                    view.Width = Math.Max(view.MinimumWidth, column.Width);
                    view.Resizable = !column.OptionsColumn.FixedWidth ? DataGridViewTriState.True : DataGridViewTriState.False;
                    view.Frozen = column.Fixed == FixedStyle.Left;
                    if (!column.AppearanceHeader.BackColor.IsEmpty) view.HeaderCell.Style.BackColor = column.AppearanceHeader.BackColor;
                    if (column.AppearanceHeader.IsFontSet) view.HeaderCell.Style.Font = column.AppearanceHeader.Font;
                    view.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    Columns.Add(view);
                }
                AutoSizeColumnsMode = tree.OptionsView.AutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                RowHeadersVisible = tree.OptionsView.ShowIndicator;
                MultiSelect = tree.OptionsSelection.MultiSelect;
                if (tree.Appearance.HeaderPanel.IsFontSet) ColumnHeadersDefaultCellStyle.Font = tree.Appearance.HeaderPanel.Font;
                if (!tree.Appearance.HeaderPanel.BackColor.IsEmpty)
                {
                    EnableHeadersVisualStyles = false;
                    ColumnHeadersDefaultCellStyle.BackColor = tree.Appearance.HeaderPanel.BackColor;
                }
            }
            finally { syncing = false; }
        }

        public void UpdateRows(int count)
        {
            // Mono's DataGridView takes no rows before it has a column; the rows come with the columns.
            if (ColumnCount == 0) count = 0;
            syncing = true;
            try
            {
                if (RowCount != count)
                {
                    if (count == 0 || RowCount > count) Rows.Clear();
                    RowCount = count;
                }
            }
            finally { syncing = false; }
            SyncCurrentCell();
            Invalidate();
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            TreeListColumn column = e.Column.Tag as TreeListColumn;
            if (!syncing && column != null && AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.None)
            {
                syncing = true;
                try { column.Width = e.Column.Width; } finally { syncing = false; }
            }
            if (Parent != null) foreach (Control c in Parent.Controls) if (c is TreeListFooter) c.Invalidate();
        }

        public void BestFit(TreeListColumn column)
        {
            DataGridViewColumn view = ViewOf(column);
            if (view == null) return;
            int width = TextRenderer.MeasureText(column.GetCaption(), ColumnHeadersDefaultCellStyle.Font ?? Font).Width + 12;
            for (int row = 0; row < RowCount && row < 500; row++)
            {
                TreeListNode node = tree.VisibleNode(row);
                int extra = column == TreeColumn ? CellLayoutOf(node, new Rectangle(0, 0, 1000, RowTemplate.Height)).TextLeft : 0;
                width = Math.Max(width, extra + TextRenderer.MeasureText(tree.GetCellDisplayText(node, column), Font).Width + 8);
            }
            column.Width = width;
        }

        private DataGridViewColumn ViewOf(TreeListColumn column)
        {
            foreach (DataGridViewColumn view in Columns) if (view.Tag == column) return view;
            return null;
        }

        private TreeListColumn ColumnAt(int index)
        {
            return index >= 0 && index < Columns.Count ? Columns[index].Tag as TreeListColumn : null;
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValueNeeded(e);
            TreeListNode node = tree.VisibleNode(e.RowIndex);
            TreeListColumn column = ColumnAt(e.ColumnIndex);
            if (node != null && column != null) e.Value = tree.GetCellDisplayText(node, column);
        }

        #endregion

        #region focus and selection

        public void SyncCurrentCell()
        {
            if (syncing) return;
            int row = tree.GetVisibleIndexByNode(tree.FocusedNode);
            DataGridViewColumn view = ViewOf(tree.FocusedColumn);
            if (view == null && Columns.Count > 0) view = Columns[0];
            syncing = true;
            try
            {
                if (row < 0 || view == null)
                {
                    if (row < 0 && CurrentCell != null && RowCount == 0) CurrentCell = null;
                }
                else if (CurrentCell == null || CurrentCell.RowIndex != row || CurrentCell.ColumnIndex != view.Index)
                {
                    CurrentCell = this[view.Index, row];
                }
                if (row >= 0 && !MultiSelect && row < RowCount) Rows[row].Selected = true;
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
            Invalidate();
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (syncing || CurrentCell == null) return;
            CloseEditor();
            tree.OnGridCurrentCellChanged(tree.VisibleNode(CurrentCell.RowIndex), ColumnAt(CurrentCell.ColumnIndex));
        }

        public IEnumerable<int> SelectedRowIndexes()
        {
            List<int> rows = new List<int>();
            foreach (DataGridViewRow row in SelectedRows) rows.Add(row.Index);
            rows.Sort();
            return rows;
        }

        public void SetRowSelected(int row, bool selected)
        {
            if (row >= 0 && row < RowCount) Rows[row].Selected = selected;
        }

        #endregion

        #region painting

        // Where the parts of the tree column lie for a node.
        private struct CellLayout
        {
            public Rectangle Button, Check, SelectImage, StateImage;
            public int TextLeft;
        }

        private CellLayout CellLayoutOf(TreeListNode node, Rectangle bounds)
        {
            CellLayout layout = new CellLayout();
            int level = node.Level + 1;
            int x = bounds.X + 2 + Math.Max(0, level - 1) * tree.TreeLevelWidth;
            if (level > 0) { layout.Button = new Rectangle(x, bounds.Y, tree.TreeLevelWidth, bounds.Height); x += tree.TreeLevelWidth; }
            if (tree.OptionsView.ShowCheckBoxes) { layout.Check = new Rectangle(x, bounds.Y + (bounds.Height - 13) / 2, 13, 13); x += 16; }
            int select = tree.SelectImageList != null ? tree.GetSelectImageIndex(node) : -1;
            Image selectImage = DevExpress.XtraBars.ImageSource.Get(tree.SelectImageList, select);
            if (selectImage != null) { layout.SelectImage = new Rectangle(x, bounds.Y + (bounds.Height - selectImage.Height) / 2, selectImage.Width, selectImage.Height); x += selectImage.Width + 2; }
            int state = tree.StateImageList != null ? tree.GetStateImageIndex(node) : -1;
            Image stateImage = DevExpress.XtraBars.ImageSource.Get(tree.StateImageList, state);
            if (stateImage != null) { layout.StateImage = new Rectangle(x, bounds.Y + (bounds.Height - stateImage.Height) / 2, stateImage.Width, stateImage.Height); x += stateImage.Width + 2; }
            layout.TextLeft = x - bounds.X;
            return layout;
        }

        private AppearanceObject CellAppearance(TreeListNode node, TreeListColumn column, bool selected, bool focusedCell, int row)
        {
            AppearanceObject appearance = new AppearanceObject();
            appearance.BackColor = SystemColors.Window;
            appearance.ForeColor = SystemColors.WindowText;
            Combine(appearance, tree.Appearance.Row);
            Combine(appearance, column.AppearanceCell);
            if (selected)
            {
                appearance.BackColor = SystemColors.Highlight;
                appearance.ForeColor = SystemColors.HighlightText;
            }
            return appearance;
        }

        private static void Combine(AppearanceObject target, AppearanceObject source)
        {
            if (!source.BackColor.IsEmpty && source.Options.UseBackColor) target.BackColor = source.BackColor;
            if (!source.BackColor2.IsEmpty) target.BackColor2 = source.BackColor2;
            if (!source.ForeColor.IsEmpty && source.Options.UseForeColor) target.ForeColor = source.ForeColor;
            if (source.IsFontSet && source.Options.UseFont) target.Font = source.Font;
            if (source.Options.UseTextOptions) { target.TextOptions.Assign(source.TextOptions); target.Options.UseTextOptions = true; }
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex < 0) return;
            TreeListNode node = tree.VisibleNode(e.RowIndex);
            if (node == null) return;
            if (e.ColumnIndex < 0) { PaintIndicator(e, node); return; }
            TreeListColumn column = ColumnAt(e.ColumnIndex);
            if (column == null) return;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            bool focusedCell = CurrentCell != null && CurrentCell.RowIndex == e.RowIndex && CurrentCell.ColumnIndex == e.ColumnIndex;
            AppearanceObject appearance = CellAppearance(node, column, selected, focusedCell, e.RowIndex);
            Rectangle bounds = e.CellBounds;
            Rectangle content = new Rectangle(bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            GraphicsCache cache = new GraphicsCache(e.Graphics);
            try
            {
                appearance.DrawBackground(cache, content);
                if (column == TreeColumn)
                {
                    CellLayout layout = CellLayoutOf(node, content);
                    PaintTreeParts(e.Graphics, node, layout);
                    content = new Rectangle(content.X + layout.TextLeft, content.Y, Math.Max(0, content.Width - layout.TextLeft), content.Height);
                }
                object value = node.GetValue(column);
                string text = tree.GetCellDisplayText(node, column);
                if (!appearance.Options.UseTextOptions && IsNumber(value)) appearance.TextOptions.HAlignment = HorzAlignment.Far;
                if (appearance.TextOptions.VAlignment == VertAlignment.Default) appearance.TextOptions.VAlignment = VertAlignment.Center;
                CustomDrawNodeCellEventArgs args = new CustomDrawNodeCellEventArgs(cache, content, appearance, node, column, value, text, focusedCell);
                CustomDrawNodeCellEventHandler handler = tree.CustomDrawNodeCellHandler;
                if (handler != null) handler(tree, args);
                if (!args.Handled)
                {
                    appearance.DrawBackground(cache, content);
                    RepositoryItem item = tree.GetColumnEdit(node, column);
                    if (IsCheck(item, value))
                        ControlPaint.DrawCheckBox(e.Graphics, new Rectangle(content.X + (content.Width - 13) / 2, content.Y + (content.Height - 13) / 2, 13, 13),
                            IsChecked(item, value) ? ButtonState.Checked | ButtonState.Flat : ButtonState.Normal | ButtonState.Flat);
                    else
                        appearance.DrawString(cache, args.CellText, Rectangle.Inflate(content, -2, 0));
                }
                e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
                if (focusedCell && Focused)
                    ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(bounds, -1, -1));
            }
            finally { cache.Dispose(); }
            e.Handled = true;
        }

        private void PaintTreeParts(Graphics g, TreeListNode node, CellLayout layout)
        {
            if (node.HasChildren && !layout.Button.IsEmpty)
            {
                Rectangle box = new Rectangle(layout.Button.X + (layout.Button.Width - 9) / 2, layout.Button.Y + (layout.Button.Height - 9) / 2, 8, 8);
                g.FillRectangle(Brushes.White, box);
                g.DrawRectangle(SystemPens.ControlDark, box);
                int cy = box.Y + 4, cx = box.X + 4;
                g.DrawLine(Pens.Black, box.X + 2, cy, box.Right - 2, cy);
                if (!node.Expanded) g.DrawLine(Pens.Black, cx, box.Y + 2, cx, box.Bottom - 2);
            }
            if (!layout.Check.IsEmpty)
                ControlPaint.DrawCheckBox(g, layout.Check, node.CheckState == CheckState.Checked ? ButtonState.Checked | ButtonState.Flat
                    : node.CheckState == CheckState.Indeterminate ? ButtonState.Inactive | ButtonState.Flat : ButtonState.Normal | ButtonState.Flat);
            if (!layout.SelectImage.IsEmpty)
            {
                Image image = DevExpress.XtraBars.ImageSource.Get(tree.SelectImageList, tree.GetSelectImageIndex(node));
                if (image != null) g.DrawImage(image, layout.SelectImage);
            }
            if (!layout.StateImage.IsEmpty)
            {
                Image image = DevExpress.XtraBars.ImageSource.Get(tree.StateImageList, tree.GetStateImageIndex(node));
                if (image != null) g.DrawImage(image, layout.StateImage);
            }
        }

        private void PaintIndicator(DataGridViewCellPaintingEventArgs e, TreeListNode node)
        {
            e.PaintBackground(e.ClipBounds, false);
            IndicatorObjectInfoArgs info = new IndicatorObjectInfoArgs();
            GraphicsCache cache = new GraphicsCache(e.Graphics);
            try
            {
                AppearanceObject appearance = new AppearanceObject();
                appearance.TextOptions.HAlignment = HorzAlignment.Center;
                appearance.TextOptions.VAlignment = VertAlignment.Center;
                CustomDrawNodeIndicatorEventArgs args = new CustomDrawNodeIndicatorEventArgs(cache, e.CellBounds, appearance, node, info, node.Focused ? 0 : -1);
                CustomDrawNodeIndicatorEventHandler handler = tree.CustomDrawNodeIndicatorHandler;
                if (handler != null) handler(tree, args);
                if (!args.Handled)
                {
                    if (!string.IsNullOrEmpty(info.DisplayText)) appearance.DrawString(cache, info.DisplayText, e.CellBounds);
                    else if (args.ImageIndex >= 0) appearance.DrawString(cache, "\u25B6", e.CellBounds);
                }
            }
            finally { cache.Dispose(); }
            e.Handled = true;
        }

        private static bool IsNumber(object value)
        {
            return value is int || value is decimal || value is double || value is float || value is long || value is short;
        }

        private static bool IsCheck(RepositoryItem item, object value)
        {
            return item is RepositoryItemCheckEdit || (item == null && value is bool);
        }

        private static bool IsChecked(RepositoryItem item, object value)
        {
            RepositoryItemCheckEdit check = item as RepositoryItemCheckEdit;
            if (check != null && check.ValueChecked != null && !(check.ValueChecked is bool)) return Equals(value, check.ValueChecked);
            return value is bool && (bool)value;
        }

        #endregion

        #region mouse and keys

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            HitTestInfo hit = HitTest(point.X, point.Y);
            TreeListNode node = tree.VisibleNode(hit.RowIndex);
            TreeListColumn column = ColumnAt(hit.ColumnIndex);
            HitInfoType type = HitInfoType.Empty;
            if (hit.Type == DataGridViewHitTestType.Cell && node != null)
            {
                type = HitInfoType.Cell;
                if (column == TreeColumn)
                {
                    CellLayout layout = CellLayoutOf(node, GetCellDisplayRectangle(hit.ColumnIndex, hit.RowIndex, false));
                    if (layout.Button.Contains(point) && node.HasChildren) type = HitInfoType.Button;
                    else if (layout.Check.Contains(point)) type = HitInfoType.NodeCheckBox;
                    else if (layout.StateImage.Contains(point)) type = HitInfoType.StateImage;
                    else if (layout.SelectImage.Contains(point)) type = HitInfoType.SelectImage;
                }
            }
            else if (hit.Type == DataGridViewHitTestType.RowHeader) type = HitInfoType.RowIndicator;
            else if (hit.Type == DataGridViewHitTestType.ColumnHeader) type = HitInfoType.Column;
            if (hit.Type == DataGridViewHitTestType.ColumnHeader) node = null;
            return new TreeListHitInfo(point, node, column, type);
        }

        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            clickOnCurrent = CurrentCell != null && CurrentCell.RowIndex == e.RowIndex && CurrentCell.ColumnIndex == e.ColumnIndex;
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                Rectangle cell = GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                TreeListHitInfo hit = CalcHitInfo(new Point(cell.X + e.X, cell.Y + e.Y));
                if (hit.HitInfoType == HitInfoType.Button) { hit.Node.Expanded = !hit.Node.Expanded; return; }
                if (hit.HitInfoType == HitInfoType.NodeCheckBox) { tree.ToggleCheck(hit.Node); base.OnCellMouseDown(e); return; }
            }
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0 && !MultiSelect) return;
            base.OnCellMouseDown(e);
        }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            if (e.Button != MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            TreeListNode node = tree.VisibleNode(e.RowIndex);
            TreeListColumn column = ColumnAt(e.ColumnIndex);
            if (node == null || column == null || !tree.CanEdit(column)) return;
            Rectangle cell = GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            TreeListHitInfo hit = CalcHitInfo(new Point(cell.X + e.X, cell.Y + e.Y));
            if (hit.HitInfoType != HitInfoType.Cell) return;
            RepositoryItem item = tree.GetColumnEdit(node, column);
            object value = node.GetValue(column);
            if (IsCheck(item, value))
            {
                if (item != null && item.ReadOnly) return;
                if (!tree.RaiseShowingEditor()) return;
                RepositoryItemCheckEdit check = item as RepositoryItemCheckEdit;
                object next;
                if (check != null && check.ValueChecked != null && !(check.ValueChecked is bool))
                    next = Equals(value, check.ValueChecked) ? check.ValueUnchecked : check.ValueChecked;
                else next = !(value is bool && (bool)value);
                tree.PostValue(node, column, next);
                return;
            }
            if (clickOnCurrent || item != null && !(item.GetType() == typeof(RepositoryItemTextEdit)))
                ShowEditor();
        }

        protected override void OnCellMouseDoubleClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseDoubleClick(e);
            TreeListNode node = tree.VisibleNode(e.RowIndex);
            if (node != null && node.HasChildren && editor == null
                && (e.ColumnIndex < 0 || !tree.CanEdit(ColumnAt(e.ColumnIndex))))
                node.Expanded = !node.Expanded;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                HitTestInfo hit = HitTest(e.X, e.Y);
                TreeListNode node = tree.VisibleNode(hit.RowIndex);
                if (node != null && !MultiSelect) { base.OnMouseDown(e); tree.RaiseMouse("down", e); return; }
            }
            base.OnMouseDown(e);
            tree.RaiseMouse("down", e);
        }

        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); tree.RaiseMouse("up", e); }
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); tree.RaiseMouse("move", e); }
        protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); tree.RaiseMouse("click", e); }
        protected override void OnMouseDoubleClick(MouseEventArgs e) { base.OnMouseDoubleClick(e); tree.RaiseMouse("double", e); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            tree.RaiseKey(e, null, null);
            if (e.Handled) return;
            TreeListNode node = tree.FocusedNode;
            if (node != null && editor == null)
            {
                if ((e.KeyCode == Keys.Right || e.KeyCode == Keys.Add) && node.HasChildren && !node.Expanded) { node.Expanded = true; e.Handled = true; return; }
                if ((e.KeyCode == Keys.Left || e.KeyCode == Keys.Subtract) && node.Expanded) { node.Expanded = false; e.Handled = true; return; }
                if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter) { ShowEditor(); e.Handled = true; return; }
                if (e.KeyCode == Keys.Space && tree.OptionsView.ShowCheckBoxes) { tree.ToggleCheck(node); e.Handled = true; return; }
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e) { tree.RaiseKey(null, e, null); if (!e.Handled) base.OnKeyUp(e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { tree.RaiseKey(null, null, e); if (!e.Handled) base.OnKeyPress(e); }

        protected override void OnScroll(ScrollEventArgs e)
        {
            CloseEditor();
            base.OnScroll(e);
            if (Parent != null) foreach (Control c in Parent.Controls) if (c is TreeListFooter) c.Invalidate();
        }

        #endregion

        #region editing

        public void ShowEditor()
        {
            if (editor != null || CurrentCell == null) return;
            TreeListNode node = tree.VisibleNode(CurrentCell.RowIndex);
            TreeListColumn column = ColumnAt(CurrentCell.ColumnIndex);
            if (node == null || column == null || !tree.CanEdit(column)) return;
            RepositoryItem item = tree.GetColumnEdit(node, column);
            if (IsCheck(item, node.GetValue(column))) return;
            if (!tree.RaiseShowingEditor()) return;
            if (item == null) item = new RepositoryItemTextEdit();
            BaseEdit edit = item.CreateEditor();
            edit.SetInplaceProperties(item);
            edit.EditValue = node.GetValue(column);
            Rectangle cell = GetCellDisplayRectangle(CurrentCell.ColumnIndex, CurrentCell.RowIndex, false);
            if (column == TreeColumn)
            {
                int left = CellLayoutOf(node, cell).TextLeft;
                cell = new Rectangle(cell.X + left, cell.Y, Math.Max(20, cell.Width - left), cell.Height);
            }
            edit.Bounds = new Rectangle(cell.X, cell.Y, cell.Width - 1, Math.Max(cell.Height - 1, edit.Height));
            editor = edit;
            editNode = node;
            editColumn = column;
            edit.EditValueChanged += OnEditorValueChanged;
            edit.KeyDown += OnEditorKeyDown;
            edit.Leave += OnEditorLeave;
            Controls.Add(edit);
            edit.Focus();
        }

        private void OnEditorValueChanged(object sender, EventArgs e)
        {
            if (editor == sender) tree.RaiseCellValueChanging(editNode, editColumn, editor.EditValue);
        }

        private void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                CloseEditor();
                Focus();
                if (tree.OptionsBehavior.EnterMovesNextColumn && CurrentCell != null && CurrentCell.ColumnIndex + 1 < ColumnCount)
                    CurrentCell = this[CurrentCell.ColumnIndex + 1, CurrentCell.RowIndex];
            }
            else if (e.KeyCode == Keys.Escape) { e.Handled = true; CancelEditor(); Focus(); }
        }

        // Leaving the editor for another control of the same form closes it; a dialog that a button of the editor
        // opens leaves it open.
        private void OnEditorLeave(object sender, EventArgs e)
        {
            BaseEdit edit = sender as BaseEdit;
            if (!IsHandleCreated) { CloseEditor(); return; }
            BeginInvoke(new MethodInvoker(delegate
            {
                if (editor != edit || edit.ContainsFocus) return;
                Form form = FindForm();
                if (form == null || Form.ActiveForm == form || Form.ActiveForm == null || (form.IsMdiChild && Form.ActiveForm == form.MdiParent))
                    CloseEditor();
            }));
        }

        public bool PostEditor()
        {
            if (editor == null) return true;
            object value = editor.EditValue;
            try
            {
                tree.PostValue(editNode, editColumn, value);
                editor.ErrorText = "";
                return true;
            }
            catch (Exception ex)
            {
                if (ex is System.Reflection.TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
                editor.ErrorText = ex.Message;
                return false;
            }
        }

        public void CloseEditor()
        {
            if (editor == null) return;
            if (!PostEditor()) return;
            RemoveEditor();
        }

        public void CancelEditor()
        {
            if (editor != null) RemoveEditor();
        }

        private void RemoveEditor()
        {
            BaseEdit edit = editor;
            editor = null;
            edit.EditValueChanged -= OnEditorValueChanged;
            edit.KeyDown -= OnEditorKeyDown;
            edit.Leave -= OnEditorLeave;
            Controls.Remove(edit);
            edit.Dispose();
            editNode = null;
            editColumn = null;
            Invalidate();
        }

        #endregion
    }
}
