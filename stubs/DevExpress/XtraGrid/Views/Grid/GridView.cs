// Stands in for DevExpress.XtraGrid.Views.Grid.GridView (DevExpress WinForms suite): rows and columns shown in the grid
// control's Windows Forms DataGridView; cells are painted here (with the custom draw and style events), edited by editors
// that the columns' repository items make, and summed up in the footer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        private readonly GridOptionsView optionsView;
        private readonly GridOptionsBehavior optionsBehavior = new GridOptionsBehavior();
        private readonly GridOptionsSelection optionsSelection = new GridOptionsSelection();
        private int indicatorWidth = -1;
        private BaseEdit activeEditor;
        private GridColumn editorColumn;
        private int editorRowHandle = GridControl.InvalidRowHandle;
        private object editorInitialValue;
        private bool closingEditor;
        private GridColumnSortInfoCollection sortInfo;

        public GridView()
        {
            optionsView = CreateOptionsView();
        }

        public GridView(GridControl grid) : this() { GridControl = grid; }

        protected virtual GridOptionsView CreateOptionsView() { return new GridOptionsView(this); }

        public GridOptionsView OptionsView { get { return optionsView; } }
        public GridOptionsBehavior OptionsBehavior { get { return optionsBehavior; } }
        public GridOptionsSelection OptionsSelection { get { return optionsSelection; } }
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();

        protected internal override ColumnViewOptionsBehavior OptionsBehaviorCore { get { return optionsBehavior; } }
        protected internal override ColumnViewOptionsSelection OptionsSelectionCore { get { return optionsSelection; } }

        public int IndicatorWidth { get { return indicatorWidth; } set { indicatorWidth = value; LayoutChanged(); } }
        public string GroupPanelText { get; set; }
        public string GroupFormat { get; set; } = "{0}: [#image]{1} {2}";
        public object Images { get; set; }
        public GridColumnSortInfoCollection SortInfo { get { return sortInfo ?? (sortInfo = new GridColumnSortInfoCollection(this)); } }
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int RowHeight { get; set; } = -1;
        public int FooterPanelHeight { get; set; } = -1;
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public string LevelName { get; set; }
        public string ChildGridLevelName { get; set; }
        public int GroupCount { get; set; }
        /// <summary>
        /// TopRowIndex is a plain value here and scrolls nothing, unlike the DevExpress property,
        /// which scrolls the view to that row.
        /// </summary>
        public int TopRowIndex { get; set; }

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event CellMergeEventHandler CellMerge;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        /// <summary>
        /// Grouping and master-detail do nothing in this stub. These bodies are empty, and the
        /// queries answer false or level 0 for every handle, while DevExpress groups rows and opens
        /// detail views.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public override bool IsGroupRow(int rowHandle) { return false; }
        public int GetRowLevel(int rowHandle) { return 0; }
        public bool IsMasterRow(int rowHandle) { return false; }
        public void ExpandMasterRow(int rowHandle) { }
        public void CollapseMasterRow(int rowHandle) { }

        internal GridInnerGrid InnerGrid { get { return GridControl == null || GridControl.MainView != this ? null : GridControl.InnerGrid; } }

        protected override object GetUnboundValue(int rowHandle, GridColumn column)
        {
            if (CustomUnboundColumnData == null) return null;
            CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), null, true);
            e.Row = GetRow(rowHandle);
            CustomUnboundColumnData(this, e);
            return e.Value;
        }

        // A view without columns gets one for each field of the data source, as the grid does by default.
        protected internal override void SetDataSource(object dataSource, string dataMember)
        {
            base.SetDataSource(dataSource, dataMember);
            if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && dataSource != null) PopulateColumns();
        }

        public void PopulateColumns()
        {
            BeginUpdate();
            try
            {
                foreach (PropertyDescriptor pd in DataController.Properties)
                {
                    if (!pd.IsBrowsable || typeof(System.Collections.IList).IsAssignableFrom(pd.PropertyType)) continue;
                    GridColumn c = CreateColumn();
                    c.FieldName = pd.Name;
                    c.Caption = pd.DisplayName;
                    c.Name = "col" + pd.Name;
                    Columns.Add(c);
                    c.Visible = true;
                }
            }
            finally { EndUpdate(); }
        }

        protected override void OnGridControlChanged()
        {
            base.OnGridControlChanged();
            LayoutChanged();
        }

        public override void LayoutChanged()
        {
            if (IsLoading || IsUpdating) return;
            GridInnerGrid grid = InnerGrid;
            if (grid != null) grid.RebuildColumns();
        }

        public override void Invalidate()
        {
            GridInnerGrid grid = InnerGrid;
            if (grid != null) grid.InvalidateAll();
        }

        protected override void OnDataReset()
        {
            GridInnerGrid grid = InnerGrid;
            if (grid != null) grid.SyncRowCount();
            base.OnDataReset();
        }

        protected override void SyncFocusedCell()
        {
            GridInnerGrid grid = InnerGrid;
            if (grid != null) grid.SyncCurrentCell();
        }

        // The appearance of a data cell: row, even/odd, column, then the RowStyle and RowCellStyle handlers.
        internal AppearanceObject GetCellAppearance(int rowHandle, GridColumn column, object value, bool selected, bool focusedCell)
        {
            AppearanceObject app = new AppearanceObject();
            app.Assign(Appearance.Row);
            if (OptionsView.EnableAppearanceEvenRow && rowHandle % 2 == 0) Merge(app, Appearance.EvenRow);
            if (OptionsView.EnableAppearanceOddRow && rowHandle % 2 == 1) Merge(app, Appearance.OddRow);
            Merge(app, column.AppearanceCell);
            if (RowStyle != null) RowStyle(this, new RowStyleEventArgs(rowHandle, app));
            if (RowCellStyle != null) RowCellStyle(this, new RowCellStyleEventArgs(rowHandle, column, value, app));
            if (selected && !focusedCell)
            {
                AppearanceObject sel = rowHandle == FocusedRowHandle ? Appearance.FocusedRow : Appearance.SelectedRow;
                app.BackColor = sel.BackColor.IsEmpty ? SystemColors.Highlight : sel.BackColor;
                app.ForeColor = sel.ForeColor.IsEmpty ? SystemColors.HighlightText : sel.ForeColor;
            }
            if (app.BackColor.IsEmpty) app.BackColor = SystemColors.Window;
            if (app.ForeColor.IsEmpty) app.ForeColor = SystemColors.WindowText;
            if (app.TextOptions.HAlignment == HorzAlignment.Default && IsNumeric(column.ColumnType)) app.TextOptions.HAlignment = HorzAlignment.Far;
            return app;
        }

        private static bool IsNumeric(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short);
        }

        private static void Merge(AppearanceObject target, AppearanceObject source)
        {
            if (!source.BackColor.IsEmpty) target.BackColor = source.BackColor;
            if (!source.BackColor2.IsEmpty) target.BackColor2 = source.BackColor2;
            if (!source.ForeColor.IsEmpty) target.ForeColor = source.ForeColor;
            if (source.IsFontSet) target.Font = source.Font;
            if (source.Options.UseTextOptions || source.TextOptions.HAlignment != HorzAlignment.Default)
            {
                if (source.TextOptions.HAlignment != HorzAlignment.Default) target.TextOptions.HAlignment = source.TextOptions.HAlignment;
                if (source.TextOptions.VAlignment != VertAlignment.Default) target.TextOptions.VAlignment = source.TextOptions.VAlignment;
                if (source.TextOptions.WordWrap != WordWrap.Default) target.TextOptions.WordWrap = source.TextOptions.WordWrap;
            }
        }

        // Paints a data cell; CustomDrawCell may paint it instead.
        internal void PaintCell(Graphics g, Rectangle bounds, int rowHandle, GridColumn column, bool selected, bool focusedCell)
        {
            object value = GetRowCellValue(rowHandle, column);
            string text = GetDisplayText(rowHandle, column, value);
            AppearanceObject app = GetCellAppearance(rowHandle, column, value, selected, focusedCell);
            using (GraphicsCache cache = new GraphicsCache(g))
            {
                Rectangle inner = new Rectangle(bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                app.DrawBackground(g, cache, inner);
                RowCellCustomDrawEventArgs e = new RowCellCustomDrawEventArgs(cache, Rectangle.Inflate(inner, -2, 0), app, rowHandle, column, value, text);
                if (CustomDrawCell != null) CustomDrawCell(this, e);
                if (!e.Handled) DrawCellContent(cache, e.Bounds, app, column, value, e.DisplayText);
                // A column error only outlines the focused row's cell in red here, whereas
                // DevExpress shows an error icon in the cell.
                string error = rowHandle == FocusedRowHandle ? GetColumnError(column) : "";
                if (error.Length > 0) g.DrawRectangle(Pens.Red, inner.X, inner.Y, inner.Width - 1, inner.Height - 1);
            }
            // Grid lines are drawn in one fixed light gray, whereas DevExpress takes their colors
            // from the HorzLine and VertLine appearances.
            using (Pen pen = new Pen(Color.FromArgb(220, 220, 220)))
            {
                if (OptionsView.ShowHorzLines) g.DrawLine(pen, bounds.Left, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
                if (OptionsView.ShowVertLines) g.DrawLine(pen, bounds.Right - 1, bounds.Top, bounds.Right - 1, bounds.Bottom - 1);
            }
        }

        /// <summary>
        /// Only check, progress bar and hyperlink items get their own look in this stub, and every
        /// other repository item is painted as its display text. DevExpress paints each editor with
        /// its own painter, including images and buttons.
        /// </summary>
        private void DrawCellContent(GraphicsCache cache, Rectangle r, AppearanceObject app, GridColumn column, object value, string text)
        {
            RepositoryItem item = GetColumnEditor(column);
            RepositoryItemCheckEdit check = item as RepositoryItemCheckEdit;
            if (check != null)
            {
                Size s = new Size(13, 13);
                Point p = new Point(r.X + (r.Width - s.Width) / 2, r.Y + (r.Height - s.Height) / 2);
                ControlPaint.DrawCheckBox(cache.Graphics, new Rectangle(p, s), check.IsChecked(value) ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
                return;
            }
            RepositoryItemProgressBar progress = item as RepositoryItemProgressBar;
            if (progress != null)
            {
                int pos = progress.ToPosition(value);
                int range = Math.Max(1, progress.Maximum - progress.Minimum);
                Rectangle bar = Rectangle.Inflate(r, 0, -3);
                bar.Width = bar.Width * (pos - progress.Minimum) / range;
                cache.Graphics.FillRectangle(cache.GetSolidBrush(progress.EndColor.IsEmpty ? Color.SteelBlue : progress.EndColor), bar);
                if (progress.ShowTitle) app.DrawString(cache, progress.GetDisplayText(value), r);
                return;
            }
            if (item is RepositoryItemHyperLinkEdit)
            {
                using (Font f = new Font(app.Font, FontStyle.Underline))
                using (StringFormat sf = app.GetStringFormat())
                    cache.Graphics.DrawString(text, f, cache.GetSolidBrush(((RepositoryItemHyperLinkEdit)item).LinkColor), r, sf);
                return;
            }
            app.DrawString(cache, text, r);
        }

        // Paints a column header; CustomDrawColumnHeader may paint it instead.
        internal void PaintHeader(Graphics g, Rectangle bounds, GridColumn column)
        {
            AppearanceObject app = new AppearanceObject(Appearance.HeaderPanel);
            Merge(app, column.AppearanceHeader);
            if (app.BackColor.IsEmpty) app.BackColor = SystemColors.Control;
            if (app.ForeColor.IsEmpty) app.ForeColor = SystemColors.ControlText;
            if (app.TextOptions.HAlignment == HorzAlignment.Default) app.TextOptions.HAlignment = HorzAlignment.Center;
            using (GraphicsCache cache = new GraphicsCache(g))
            {
                GridColumnInfoArgs info = new GridColumnInfoArgs { Bounds = bounds, Appearance = app, Cache = cache, Column = column, Caption = column.Caption };
                ColumnHeaderCustomDrawEventArgs e = new ColumnHeaderCustomDrawEventArgs(cache, column, info);
                if (CustomDrawColumnHeader != null) CustomDrawColumnHeader(this, e);
                if (e.Handled) return;
                app.DrawBackground(g, cache, bounds);
                ControlPaint.DrawBorder(g, bounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                string caption = info.Caption ?? "";
                // The sort mark is appended to the caption as a text triangle, while DevExpress
                // draws a separate sort glyph beside the caption.
                if (column.SortOrder != ColumnSortOrder.None) caption += column.SortOrder == ColumnSortOrder.Ascending ? " ▲" : " ▼";
                app.DrawString(cache, caption, Rectangle.Inflate(bounds, -3, -1));
            }
        }

        // Paints a row indicator; CustomDrawRowIndicator may set its text or paint it.
        internal void PaintIndicator(Graphics g, Rectangle bounds, int rowHandle)
        {
            AppearanceObject app = new AppearanceObject(Appearance.HeaderPanel);
            if (app.BackColor.IsEmpty) app.BackColor = SystemColors.Control;
            if (app.ForeColor.IsEmpty) app.ForeColor = SystemColors.ControlText;
            app.TextOptions.HAlignment = HorzAlignment.Center;
            using (GraphicsCache cache = new GraphicsCache(g))
            {
                IndicatorObjectInfoArgs info = new IndicatorObjectInfoArgs { Bounds = bounds, Appearance = app, Cache = cache, IsRowIndicator = rowHandle >= 0 };
                RowIndicatorCustomDrawEventArgs e = new RowIndicatorCustomDrawEventArgs(cache, rowHandle, info);
                if (CustomDrawRowIndicator != null) CustomDrawRowIndicator(this, e);
                if (e.Handled) return;
                app.DrawBackground(g, cache, bounds);
                ControlPaint.DrawBorder(g, bounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                string text = info.DisplayText;
                // The focused row shows a text arrow here, whereas DevExpress draws an indicator
                // image instead.
                if (string.IsNullOrEmpty(text) && rowHandle == FocusedRowHandle) text = "▶";
                if (!string.IsNullOrEmpty(text)) app.DrawString(cache, text, bounds);
            }
        }

        // Paints one footer cell with the column's summary; CustomDrawFooterCell may paint it instead.
        internal void PaintFooterCell(Graphics g, Rectangle bounds, GridColumn column)
        {
            AppearanceObject app = new AppearanceObject(Appearance.FooterPanel);
            if (app.BackColor.IsEmpty) app.BackColor = SystemColors.Control;
            if (app.ForeColor.IsEmpty) app.ForeColor = SystemColors.ControlText;
            if (app.TextOptions.HAlignment == HorzAlignment.Default) app.TextOptions.HAlignment = HorzAlignment.Far;
            GridSummaryItem summary = column.SummaryItem;
            string text = summary.SummaryType == SummaryItemType.None ? "" : summary.GetDisplayText(summary.SummaryValue, true);
            using (GraphicsCache cache = new GraphicsCache(g))
            {
                GridFooterCellInfoArgs info = new GridFooterCellInfoArgs { Bounds = bounds, Appearance = app, Cache = cache, Column = column, DisplayText = text, Value = summary.SummaryValue, SummaryItem = summary };
                FooterCellCustomDrawEventArgs e = new FooterCellCustomDrawEventArgs(cache, GridControl.InvalidRowHandle, column, info);
                app.DrawBackground(g, cache, bounds);
                if (CustomDrawFooterCell != null) CustomDrawFooterCell(this, e);
                if (e.Handled) return;
                if (info.DisplayText.Length > 0)
                {
                    ControlPaint.DrawBorder(g, Rectangle.Inflate(bounds, -1, -2), SystemColors.ControlDark, ButtonBorderStyle.Solid);
                    app.DrawString(cache, info.DisplayText, Rectangle.Inflate(bounds, -4, -2));
                }
            }
        }

        // Computes the footer summaries of all columns over the rows shown.
        protected override void UpdateSummaries()
        {
            foreach (GridColumn column in Columns)
            {
                GridSummaryItem item = column.SummaryItem;
                if (item.SummaryType == SummaryItemType.None) { item.SummaryValue = null; continue; }
                item.SummaryValue = CalcSummary(item, string.IsNullOrEmpty(item.FieldName) ? column.FieldName : item.FieldName);
            }
            // Group summaries are computed once over all rows and stored on the item, not per
            // group as in DevExpress, because this stub does no grouping.
            foreach (GridSummaryItem item in GroupSummary)
                if (item.SummaryType != SummaryItemType.None) item.SummaryValue = CalcSummary(item, item.FieldName);
            GridInnerGrid grid = InnerGrid;
            if (grid != null && GridControl != null) GridControl.InvalidateStrips();
        }

        private object CalcSummary(GridSummaryItem item, string fieldName)
        {
            int count = RowCount;
            if (item.SummaryType == SummaryItemType.Count) return count;
            if (item.SummaryType == SummaryItemType.Custom)
            {
                CustomSummaryEventArgs start = new CustomSummaryEventArgs(GridControl.InvalidRowHandle, null, item, CustomSummaryProcess.Start, true);
                if (CustomSummaryCalculate != null) CustomSummaryCalculate(this, start);
                object total = start.TotalValue;
                for (int h = 0; h < count; h++)
                {
                    int handle = h;
                    CustomSummaryEventArgs e = new CustomSummaryEventArgs(h, GetRowCellValue(h, fieldName), item, CustomSummaryProcess.Calculate, true);
                    e.TotalValue = total; e.Row = GetRow(h);
                    e.GetValueCore = f => GetRowCellValue(handle, f);
                    if (CustomSummaryCalculate != null) CustomSummaryCalculate(this, e);
                    total = e.TotalValue;
                }
                CustomSummaryEventArgs fin = new CustomSummaryEventArgs(GridControl.InvalidRowHandle, null, item, CustomSummaryProcess.Finalize, true);
                fin.TotalValue = total;
                if (CustomSummaryCalculate != null) CustomSummaryCalculate(this, fin);
                return fin.TotalValue;
            }
            decimal sum = 0; decimal? min = null, max = null; int n = 0;
            for (int h = 0; h < count; h++)
            {
                object v = GetRowCellValue(h, fieldName);
                if (v == null || v is DBNull) continue;
                decimal d;
                try { d = Convert.ToDecimal(v); }
                catch (FormatException) { continue; }
                catch (InvalidCastException) { continue; }
                catch (OverflowException) { continue; }
                sum += d; n++;
                min = min == null || d < min ? d : min;
                max = max == null || d > max ? d : max;
            }
            switch (item.SummaryType)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Average: return n == 0 ? (object)null : sum / n;
                case SummaryItemType.Min: return min;
                case SummaryItemType.Max: return max;
                default: return null;
            }
        }

        // In-place editing.
        [Browsable(false)]
        public override BaseEdit ActiveEditor { get { return activeEditor; } }

        public override void ShowEditor()
        {
            GridInnerGrid grid = InnerGrid;
            GridColumn column = FocusedColumn;
            int rowHandle = FocusedRowHandle;
            if (grid == null || column == null || !IsValidRowHandle(rowHandle) || activeEditor != null) return;
            if (!CanEditColumn(column)) return;
            if (!RaiseShowingEditor()) return;
            RepositoryItem item = GetColumnEditor(column);
            Rectangle bounds = grid.GetCellBounds(rowHandle, column);
            if (bounds.Width <= 0 || bounds.Height <= 0) return;
            BaseEdit editor = item.CreateEditor();
            editor.SetInplaceProperties(item);
            editor.InplaceReadOnly = column.ReadOnly;
            editor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editor.Bounds = bounds;
            editorInitialValue = GetRowCellValue(rowHandle, column);
            editor.EditValue = editorInitialValue;
            editor.IsModified = false;
            editorColumn = column;
            editorRowHandle = rowHandle;
            activeEditor = editor;
            editor.KeyDown += OnEditorKeyDown;
            editor.Leave += OnEditorLeave;
            editor.EditValueChanged += OnEditorValueChanged;
            grid.Controls.Add(editor);
            editor.Focus();
            RaiseShownEditor();
        }

        private void OnEditorValueChanged(object sender, EventArgs e)
        {
            if (sender != activeEditor || closingEditor) return;
            RaiseCellValueChanging(new CellValueChangedEventArgs(editorRowHandle, editorColumn, activeEditor.EditValue));
        }

        private void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (sender != activeEditor) return;
            PopupBaseEdit popup = activeEditor as PopupBaseEdit;
            if (popup != null && popup.IsPopupOpen) return;
            GridInnerGrid grid = InnerGrid;
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    HideEditor();
                    if (grid != null) grid.Focus();
                    e.Handled = true;
                    break;
                // Enter and Tab always close the editor and move to the next or previous column
                // here, ignoring OptionsNavigation.EnterMoveNextColumn and UseTabKey. In
                // DevExpress, Enter moves on only when EnterMoveNextColumn is set.
                case Keys.Enter:
                case Keys.Tab:
                    CloseEditor();
                    if (grid != null) { grid.Focus(); grid.MoveFocusedColumn(e.Shift ? -1 : 1); }
                    e.Handled = true;
                    break;
                case Keys.Up:
                case Keys.Down:
                    if (activeEditor is MemoEdit) return;
                    CloseEditor();
                    if (grid != null) grid.Focus();
                    MoveBy(e.KeyCode == Keys.Up ? -1 : 1);
                    e.Handled = true;
                    break;
            }
        }

        private void OnEditorLeave(object sender, EventArgs e)
        {
            BaseEdit editor = sender as BaseEdit;
            if (editor == null || editor != activeEditor) return;
            editor.BeginInvoke(new MethodInvoker(delegate
            {
                if (editor == activeEditor && !editor.ContainsFocus)
                {
                    PopupBaseEdit popup = editor as PopupBaseEdit;
                    if (popup == null || !popup.IsPopupOpen) CloseEditor();
                }
            }));
        }

        // Writes the editor's value into the cell when the user changed it.
        public override bool PostEditor()
        {
            BaseEdit editor = activeEditor;
            if (editor == null || closingEditor) return true;
            if (!editor.DoValidate()) return false;
            object value = editor.EditValue;
            if (Equals(value, editorInitialValue) || editor.InplaceReadOnly) return true;
            BaseContainerValidateEditorEventArgs ve = new BaseContainerValidateEditorEventArgs(value);
            RaiseValidatingEditor(ve);
            if (!ve.Valid) return false;
            editorInitialValue = ve.Value;
            closingEditor = true;
            try { SetRowCellValue(editorRowHandle, editorColumn, ve.Value); }
            finally { closingEditor = false; }
            return true;
        }

        public override void HideEditor()
        {
            BaseEdit editor = activeEditor;
            if (editor == null) return;
            activeEditor = null;
            editorColumn = null;
            editor.KeyDown -= OnEditorKeyDown;
            editor.Leave -= OnEditorLeave;
            editor.EditValueChanged -= OnEditorValueChanged;
            PopupBaseEdit popup = editor as PopupBaseEdit;
            if (popup != null && popup.IsPopupOpen) popup.CancelPopup();
            bool hadFocus = editor.ContainsFocus;
            if (editor.Parent != null) editor.Parent.Controls.Remove(editor);
            editor.BeginInvoke(new MethodInvoker(editor.Dispose));
            GridInnerGrid grid = InnerGrid;
            if (hadFocus && grid != null) grid.Focus();
            RaiseHiddenEditor();
        }

        public override void CloseEditor()
        {
            if (activeEditor == null) return;
            PostEditor();
            HideEditor();
        }

        // A click on a cell: check boxes toggle, other editable cells open their editor; links raise Click.
        internal void OnCellClick(int rowHandle, GridColumn column)
        {
            if (column == null || !IsValidRowHandle(rowHandle)) return;
            RepositoryItem item = GetColumnEditor(column);
            if (item is RepositoryItemCheckEdit)
            {
                if (!CanEditColumn(column) || column.ReadOnly || item.ReadOnly) return;
                if (!RaiseShowingEditor()) return;
                RepositoryItemCheckEdit check = (RepositoryItemCheckEdit)item;
                object value = check.IsChecked(GetRowCellValue(rowHandle, column)) ? check.ValueUnchecked : check.ValueChecked;
                RaiseCellValueChanging(new CellValueChangedEventArgs(rowHandle, column, value));
                SetRowCellValue(rowHandle, column, value);
                return;
            }
            ShowEditor();
            if (activeEditor != null && item is RepositoryItemHyperLinkEdit)
                ((HyperLinkEdit)activeEditor).PerformLinkClick();
        }

        public override void BestFitColumn(GridColumn column)
        {
            GridInnerGrid grid = InnerGrid;
            if (grid == null) return;
            int width = TextRenderer.MeasureText(column.Caption, grid.Font).Width + 16;
            // Only the caption and the display text of the first 500 rows are measured, whereas
            // DevExpress by default measures all rows and takes each cell's editor into account.
            for (int h = 0; h < Math.Min(RowCount, 500); h++)
                width = Math.Max(width, TextRenderer.MeasureText(GetRowCellDisplayText(h, column), grid.Font).Width + 8);
            column.Width = width;
        }

        // Layout: the columns' order, visibility and widths in an XML file or stream.
        public void SaveLayoutToXml(string xmlFile)
        {
            using (FileStream fs = File.Create(xmlFile)) SaveLayoutToStream(fs);
        }

        /// <summary>
        /// The layout holds just each column's name, visible index and width, so sorting,
        /// filtering, grouping and summaries are neither saved nor restored. DevExpress layouts
        /// keep those too, in a different XML format.
        /// </summary>
        public void SaveLayoutToStream(Stream stream)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Layout");
            doc.AppendChild(root);
            foreach (GridColumn c in Columns)
            {
                XmlElement e = doc.CreateElement("Column");
                e.SetAttribute("Name", c.Name ?? c.FieldName);
                e.SetAttribute("VisibleIndex", c.VisibleIndex.ToString());
                e.SetAttribute("Width", c.Width.ToString());
                root.AppendChild(e);
            }
            doc.Save(stream);
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            if (!File.Exists(xmlFile)) return;
            using (FileStream fs = File.OpenRead(xmlFile)) RestoreLayoutFromStream(fs);
        }

        public void RestoreLayoutFromStream(Stream stream)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(stream);
            BeginUpdate();
            try
            {
                foreach (XmlElement e in doc.SelectNodes("/Layout/Column"))
                {
                    string name = e.GetAttribute("Name");
                    GridColumn c = Columns.ColumnByName(name) ?? Columns.ColumnByFieldName(name);
                    if (c == null) continue;
                    int i;
                    if (int.TryParse(e.GetAttribute("Width"), out i)) c.Width = i;
                    if (int.TryParse(e.GetAttribute("VisibleIndex"), out i)) c.VisibleOrder = i;
                }
            }
            finally { EndUpdate(); }
        }

        internal int GetMasterRelationCount(int rowHandle)
        {
            if (MasterRowGetRelationCount == null) return 0;
            MasterRowGetRelationCountEventArgs e = new MasterRowGetRelationCountEventArgs(rowHandle);
            MasterRowGetRelationCount(this, e);
            return e.RelationCount;
        }

        internal bool RaiseCellMerge(CellMergeEventArgs e)
        {
            if (CellMerge != null) CellMerge(this, e);
            return e.Handled ? e.Merge : Equals(e.CellValue1, e.CellValue2);
        }

        internal void RaiseMasterRowEmpty(MasterRowEmptyEventArgs e) { if (MasterRowEmpty != null) MasterRowEmpty(this, e); }
        internal void RaiseMasterRowGetChildList(MasterRowGetChildListEventArgs e) { if (MasterRowGetChildList != null) MasterRowGetChildList(this, e); }
        internal void RaiseMasterRowGetRelationName(MasterRowGetRelationNameEventArgs e) { if (MasterRowGetRelationName != null) MasterRowGetRelationName(this, e); }

        // The bands above the columns; only banded views have them.
        internal virtual IList<BandedGrid.GridBand> GetBandsForPaint() { return null; }
    }
}
