// Stands in for DevExpress.XtraGrid.Views.Base.ColumnView (DevExpress WinForms suite): a view with columns over the rows of
// the data source; row handles, the focused row and column, selection, cell values and the events around them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class ColumnView : BaseView
    {
        private readonly DataController dataController = new DataController();
        private readonly GridColumnCollection columns;
        private readonly List<int> selectedRows = new List<int>();
        private readonly Dictionary<GridColumn, string> columnErrors = new Dictionary<GridColumn, string>();
        private readonly Dictionary<Type, RepositoryItem> defaultEditors = new Dictionary<Type, RepositoryItem>();
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private GridColumn focusedColumn;
        private string activeFilterString = "";
        private GridColumn sortColumn;
        private bool rowModified;
        private object focusedRowObject;
        private bool loaded;
        private bool focusEventPending;
        private int pendingPrevFocusedRowHandle = GridControl.InvalidRowHandle;

        protected ColumnView()
        {
            columns = new GridColumnCollection(this);
            dataController.ListReset += delegate { OnDataReset(); };
            dataController.ItemChanged += delegate { Invalidate(); UpdateSummaries(); };
            ActiveFilter = new ViewFilter(this);
        }

        [Browsable(false)]
        public DataController DataController { get { return dataController; } }

        public GridColumnCollection Columns { get { return columns; } }

        public ViewFilter ActiveFilter { get; private set; }
        public bool ActiveFilterEnabled { get; set; } = true;

        public virtual GridColumn CreateColumn() { return new GridColumn(); }

        // The data source the grid control gives this view.
        protected internal virtual void SetDataSource(object dataSource, string dataMember)
        {
            CloseEditor();
            selectedRows.Clear();
            dataController.SetDataSource(dataSource, dataMember);
            RaiseDataSourceChanged();
        }

        public object DataSource { get { return dataController.DataSource; } }

        // After the rows changed: keeps the focus on a row that exists and redraws.
        protected virtual void OnDataReset()
        {
            selectedRows.RemoveAll(h => !dataController.IsValidRowHandle(h));
            int count = dataController.RowCount;
            int focus = focusedRowHandle;
            int same = dataController.FindRowHandle(focusedRowObject);
            if (same != GridControl.InvalidRowHandle) focus = same;
            if (focus >= count) focus = count - 1;
            if (focus < 0 && count > 0) focus = 0;
            if (count == 0) focus = GridControl.InvalidRowHandle;
            OnRowCountChanged();
            SetFocusedRowHandleCore(focus, true);
            UpdateSummaries();
        }

        protected virtual void OnRowCountChanged()
        {
            if (RowCountChanged != null) RowCountChanged(this, EventArgs.Empty);
        }

        public int RowCount { get { return dataController.RowCount; } }
        public int DataRowCount { get { return dataController.RowCount; } }

        public bool IsValidRowHandle(int rowHandle) { return dataController.IsValidRowHandle(rowHandle); }
        public bool IsDataRow(int rowHandle) { return dataController.IsValidRowHandle(rowHandle); }
        public virtual bool IsGroupRow(int rowHandle) { return false; }
        public bool IsNewItemRow(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle; }
        public int GetVisibleIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? rowHandle : -1; }
        public int GetVisibleRowHandle(int visibleIndex) { return IsValidRowHandle(visibleIndex) ? visibleIndex : GridControl.InvalidRowHandle; }
        public int GetDataSourceRowIndex(int rowHandle) { return dataController.GetListSourceRowIndex(rowHandle); }
        public int GetRowHandle(int dataSourceIndex) { return dataController.GetRowHandle(dataSourceIndex); }

        [Browsable(false)]
        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set { SetFocusedRowHandleCore(value, false); }
        }

        // Moves the focus to a row, raising FocusedRowChanged when it moves.
        protected void SetFocusedRowHandleCore(int rowHandle, bool force)
        {
            if (!dataController.IsValidRowHandle(rowHandle))
                rowHandle = dataController.RowCount > 0 && rowHandle >= 0 ? dataController.RowCount - 1 : (dataController.RowCount > 0 && !force ? focusedRowHandle : GridControl.InvalidRowHandle);
            if (dataController.RowCount == 0) rowHandle = GridControl.InvalidRowHandle;
            int prev = focusedRowHandle;
            if (prev == rowHandle && !force) return;
            // The same row again (a new data source cleared the selection): it stays focused and selected.
            if (prev == rowHandle && force && ReferenceEquals(focusedRowObject, dataController.GetRow(rowHandle)) && rowHandle >= 0) { if (selectedRows.Count == 0) selectedRows.Add(rowHandle); SyncFocusedCell(); Invalidate(); return; }
            if (prev != rowHandle)
            {
                CloseEditor();
                if (prev != rowHandle && !UpdateCurrentRowCore(prev)) { SyncFocusedCell(); return; }
            }
            focusedRowHandle = rowHandle;
            focusedRowObject = dataController.GetRow(rowHandle);
            if (!OptionsSelectionCore.MultiSelect || selectedRows.Count <= 1)
            {
                selectedRows.Clear();
                if (rowHandle >= 0) selectedRows.Add(rowHandle);
            }
            SyncFocusedCell();
            if (prev != rowHandle || force)
            {
                Invalidate();
                // Until the grid control is loaded (shown, or ForceInitialize), the event waits, as in the grid.
                if (!loaded)
                {
                    if (!focusEventPending) pendingPrevFocusedRowHandle = prev;
                    focusEventPending = true;
                    return;
                }
                RaiseFocusedRowChanged(new FocusedRowChangedEventArgs(prev, rowHandle));
            }
        }

        // The grid control is loaded: a focus change that waited is raised now.
        protected internal virtual void OnLoaded()
        {
            if (loaded) return;
            loaded = true;
            if (!focusEventPending) return;
            focusEventPending = false;
            if (pendingPrevFocusedRowHandle != focusedRowHandle)
                RaiseFocusedRowChanged(new FocusedRowChangedEventArgs(pendingPrevFocusedRowHandle, focusedRowHandle));
        }

        [Browsable(false)]
        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set
            {
                if (focusedColumn == value) return;
                CloseEditor();
                GridColumn prev = focusedColumn;
                focusedColumn = value;
                SyncFocusedCell();
                if (FocusedColumnChanged != null) FocusedColumnChanged(this, new FocusedColumnChangedEventArgs(prev, value));
            }
        }

        internal void SetFocusedColumnFromGrid(GridColumn column)
        {
            if (focusedColumn == column) return;
            GridColumn prev = focusedColumn;
            focusedColumn = column;
            if (FocusedColumnChanged != null) FocusedColumnChanged(this, new FocusedColumnChangedEventArgs(prev, column));
        }

        // Shows the focused row and column in the control.
        protected virtual void SyncFocusedCell() { }

        public object FocusedValue
        {
            get { return focusedColumn == null ? null : GetRowCellValue(focusedRowHandle, focusedColumn); }
            set { if (focusedColumn != null) SetRowCellValue(focusedRowHandle, focusedColumn, value); }
        }

        public object GetRow(int rowHandle) { return dataController.GetRow(rowHandle); }
        public object GetFocusedRow() { return GetRow(focusedRowHandle); }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView v = GetRow(rowHandle) as DataRowView;
            return v == null ? GetRow(rowHandle) as DataRow : v.Row;
        }

        public DataRow GetFocusedDataRow() { return GetDataRow(focusedRowHandle); }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null) return null;
            if (!dataController.HasField(fieldName) && TypeDescriptor.GetProperties(row).Find(fieldName ?? "", true) == null)
            {
                GridColumn column = columns.ColumnByFieldName(fieldName);
                if (column != null) return GetUnboundValue(rowHandle, column);
            }
            return dataController.GetValue(row, fieldName);
        }

        protected virtual object GetUnboundValue(int rowHandle, GridColumn column) { return null; }

        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(focusedRowHandle, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focusedRowHandle, fieldName); }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return "";
            return GetDisplayText(rowHandle, column, GetRowCellValue(rowHandle, column));
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            GridColumn column = columns.ColumnByFieldName(fieldName);
            return column == null ? Convert.ToString(GetRowCellValue(rowHandle, fieldName)) : GetRowCellDisplayText(rowHandle, column);
        }

        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(focusedRowHandle, column); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(focusedRowHandle, fieldName); }
        public string GetFocusedDisplayText() { return GetRowCellDisplayText(focusedRowHandle, focusedColumn); }

        // The text a cell shows: the column's format, its editor's display text, then CustomColumnDisplayText.
        protected internal virtual string GetDisplayText(int rowHandle, GridColumn column, object value)
        {
            string text;
            if (column.ColumnEdit != null && (column.DisplayFormat.IsEmpty || column.ColumnEdit is RepositoryItemLookUpEditBase || column.ColumnEdit is RepositoryItemCheckEdit))
                text = column.ColumnEdit.GetDisplayText(column.DisplayFormat, value);
            else if (!column.DisplayFormat.IsEmpty) text = column.DisplayFormat.GetDisplayText(value);
            else text = GetColumnEditor(column).GetDisplayText(value);
            if (CustomColumnDisplayText != null)
            {
                CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(rowHandle, column, value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? "";
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return;
            SetRowCellValueCore(rowHandle, column, column.FieldName, value);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            SetRowCellValueCore(rowHandle, columns.ColumnByFieldName(fieldName), fieldName, value);
        }

        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(focusedRowHandle, column, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(focusedRowHandle, fieldName, value); }
        public void SetFocusedValue(object value) { FocusedValue = value; }

        private void SetRowCellValueCore(int rowHandle, GridColumn column, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null) return;
            if (dataController.SetRowValue(rowHandle, fieldName, value))
            {
                rowModified = true;
                int handle = dataController.FindRowHandle(row);
                if (handle != GridControl.InvalidRowHandle && handle != rowHandle) rowHandle = handle;
                RaiseCellValueChanged(new CellValueChangedEventArgs(rowHandle, column, value));
                UpdateSummaries();
                Invalidate();
            }
        }

        public bool IsFieldReadOnly(string fieldName)
        {
            PropertyDescriptor pd = dataController.GetProperty(fieldName);
            return pd != null && pd.IsReadOnly;
        }

        // The editor a column's cells use: its ColumnEdit, or one for the field's type.
        public RepositoryItem GetColumnEditor(GridColumn column)
        {
            if (column.ColumnEdit != null) return column.ColumnEdit;
            Type type = column.ColumnType;
            type = Nullable.GetUnderlyingType(type) ?? type;
            RepositoryItem item;
            if (!defaultEditors.TryGetValue(type, out item))
            {
                if (type == typeof(bool)) item = new RepositoryItemCheckEdit();
                else if (type == typeof(DateTime)) item = new RepositoryItemDateEdit();
                else item = new RepositoryItemTextEdit();
                defaultEditors[type] = item;
            }
            return item;
        }

        // Whether the user may edit the column's cells.
        public virtual bool CanEditColumn(GridColumn column)
        {
            return column != null && OptionsBehaviorCore.Editable && !OptionsBehaviorCore.ReadOnly && column.OptionsColumn.AllowEdit;
        }

        // Visible columns in display order.
        public virtual List<GridColumn> GetVisibleColumns()
        {
            List<GridColumn> list = new List<GridColumn>();
            foreach (GridColumn c in columns) if (c.Visible) list.Add(c);
            list.Sort((a, b) =>
            {
                int c = a.VisibleOrder.CompareTo(b.VisibleOrder);
                return c != 0 ? c : columns.IndexOf(a).CompareTo(columns.IndexOf(b));
            });
            return list;
        }

        public List<GridColumn> VisibleColumns { get { return GetVisibleColumns(); } }

        internal int NextVisibleIndex()
        {
            int max = -1;
            foreach (GridColumn c in columns) if (c.VisibleOrder >= 0 && c.VisibleOrder < 1000000) max = Math.Max(max, c.VisibleOrder);
            return max + 1;
        }

        internal int GetVisibleIndex(GridColumn column) { return GetVisibleColumns().IndexOf(column); }

        // Setting a visible index moves the column there and the others after it.
        internal void OnVisibleIndexSet(GridColumn column, int value)
        {
            if (value < 0 || IsLoading || IsUpdating) return;
            List<GridColumn> list = GetVisibleColumns();
            list.Remove(column);
            list.Insert(Math.Min(value, list.Count), column);
            for (int i = 0; i < list.Count; i++) list[i].VisibleOrder = i;
        }

        protected internal virtual void OnColumnChanged(GridColumn column, bool layout)
        {
            if (layout) LayoutChanged(); else Invalidate();
            if (ColumnChanged != null) ColumnChanged(this, EventArgs.Empty);
        }

        protected internal virtual void OnColumnsChanged() { LayoutChanged(); }

        protected internal virtual void OnColumnSortChanged(GridColumn column)
        {
            if (column.SortOrder != ColumnSortOrder.None)
            {
                // Only one column sorts at a time in this stub, since sorting by one column clears
                // the rest; DevExpress can sort by several columns together.
                foreach (GridColumn c in columns) if (c != column && c.SortOrder != ColumnSortOrder.None) c.SortOrderCore = ColumnSortOrder.None;
                sortColumn = column;
            }
            else if (sortColumn == column) sortColumn = null;
            object focused = GetFocusedRow();
            dataController.SetSort(sortColumn == null ? null : sortColumn.FieldName, sortColumn == null ? ColumnSortOrder.None : sortColumn.SortOrder);
            if (focused != null) FocusedRowHandle = dataController.FindRowHandle(focused);
            LayoutChanged();
        }

        public void ClearSorting()
        {
            foreach (GridColumn c in columns) c.SortOrderCore = ColumnSortOrder.None;
            sortColumn = null;
            dataController.SetSort(null, ColumnSortOrder.None);
            LayoutChanged();
        }

        public string ActiveFilterString
        {
            get { return activeFilterString; }
            set
            {
                activeFilterString = value ?? "";
                CloseEditor();
                dataController.SetFilter(activeFilterString);
                if (ColumnFilterChanged != null) ColumnFilterChanged(this, EventArgs.Empty);
            }
        }

        public void ClearColumnsFilter() { ActiveFilterString = ""; }

        public override void RefreshData()
        {
            CloseEditor();
            dataController.Rebuild();
            Invalidate();
        }

        public void RefreshRow(int rowHandle) { Invalidate(); }

        // Selection: row handles the user selected; the focused row alone when MultiSelect is off.
        public int[] GetSelectedRows()
        {
            if (!OptionsSelectionCore.MultiSelect) return IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
            List<int> list = new List<int>(selectedRows);
            list.RemoveAll(h => !IsValidRowHandle(h));
            list.Sort();
            return list.ToArray();
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public bool IsRowSelected(int rowHandle)
        {
            return OptionsSelectionCore.MultiSelect ? selectedRows.Contains(rowHandle) : rowHandle == focusedRowHandle && IsValidRowHandle(rowHandle);
        }

        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle) || selectedRows.Contains(rowHandle)) return;
            if (!OptionsSelectionCore.MultiSelect) selectedRows.Clear();
            selectedRows.Add(rowHandle);
            OnSelectionChanged();
        }

        public void UnselectRow(int rowHandle)
        {
            if (selectedRows.Remove(rowHandle)) OnSelectionChanged();
        }

        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            for (int h = Math.Min(startRowHandle, endRowHandle); h <= Math.Max(startRowHandle, endRowHandle); h++)
                if (IsValidRowHandle(h) && !selectedRows.Contains(h)) selectedRows.Add(h);
            OnSelectionChanged();
        }

        public void SelectAll()
        {
            selectedRows.Clear();
            for (int h = 0; h < RowCount; h++) selectedRows.Add(h);
            OnSelectionChanged();
        }

        public void ClearSelection()
        {
            selectedRows.Clear();
            OnSelectionChanged();
        }

        public void InvertRowSelection(int rowHandle)
        {
            if (selectedRows.Contains(rowHandle)) UnselectRow(rowHandle); else SelectRow(rowHandle);
        }

        internal void SetSelection(IEnumerable<int> handles)
        {
            selectedRows.Clear();
            selectedRows.AddRange(handles);
            OnSelectionChanged();
        }

        protected virtual void OnSelectionChanged()
        {
            Invalidate();
            // Every change reports CollectionChangeAction.Refresh with an invalid row handle here,
            // while DevExpress reports Add or Remove with the row's handle when a single row is
            // selected or unselected.
            if (SelectionChanged != null) SelectionChanged(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        public void DeleteRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            CloseEditor();
            dataController.DeleteRow(rowHandle);
        }

        public void DeleteSelectedRows()
        {
            CloseEditor();
            int[] rows = GetSelectedRows();
            List<object> items = new List<object>();
            foreach (int h in rows) items.Add(GetRow(h));
            dataController.BeginUpdate();
            try
            {
                foreach (object item in items)
                {
                    int h = dataController.FindRowHandle(item);
                    if (h != GridControl.InvalidRowHandle)
                    {
                        int index = dataController.GetListSourceRowIndex(h);
                        DataRowView drv = item as DataRowView;
                        if (drv != null) drv.Delete(); else dataController.List.RemoveAt(index);
                        dataController.Rebuild();
                    }
                }
            }
            finally { dataController.EndUpdate(); }
        }

        public void AddNewRow()
        {
            CloseEditor();
            int handle = dataController.AddNewRow();
            if (handle != GridControl.InvalidRowHandle)
            {
                FocusedRowHandle = handle;
                if (InitNewRow != null) InitNewRow(this, new InitNewRowEventArgs(handle));
            }
        }

        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveLast() { FocusedRowHandle = RowCount - 1; }
        public void MoveNext() { if (focusedRowHandle < RowCount - 1) FocusedRowHandle = focusedRowHandle + 1; }
        public void MovePrev() { if (focusedRowHandle > 0) FocusedRowHandle = focusedRowHandle - 1; }
        public void MoveBy(int delta) { FocusedRowHandle = Math.Max(0, Math.Min(RowCount - 1, focusedRowHandle + delta)); }

        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int h = Math.Max(0, startRowHandle); h < RowCount; h++)
                if (Equals(GetRowCellValue(h, column), value)) return h;
            return GridControl.InvalidRowHandle;
        }

        public int LocateByValue(string fieldName, object value)
        {
            for (int h = 0; h < RowCount; h++)
                if (Equals(GetRowCellValue(h, fieldName), value)) return h;
            return GridControl.InvalidRowHandle;
        }

        public int LocateByDisplayText(int startRowHandle, GridColumn column, string text)
        {
            for (int h = Math.Max(0, startRowHandle); h < RowCount; h++)
                if (GetRowCellDisplayText(h, column) == text) return h;
            return GridControl.InvalidRowHandle;
        }

        // Column errors shown on the focused row.
        public void SetColumnError(GridColumn column, string errorText)
        {
            if (column == null) return;
            if (string.IsNullOrEmpty(errorText)) columnErrors.Remove(column); else columnErrors[column] = errorText;
            Invalidate();
        }

        /// <summary>
        /// The error type is ignored in this stub, so every column error looks alike; DevExpress
        /// picks the error icon by type.
        /// </summary>
        public void SetColumnError(GridColumn column, string errorText, DevExpress.XtraEditors.DXErrorProvider.ErrorType errorType) { SetColumnError(column, errorText); }
        public string GetColumnError(GridColumn column) { string s; return column != null && columnErrors.TryGetValue(column, out s) ? s : ""; }
        public void ClearColumnErrors() { columnErrors.Clear(); Invalidate(); }
        public bool HasColumnErrors { get { return columnErrors.Count > 0; } }

        // In-place editing; the grid view shows editors over its cells.
        [Browsable(false)]
        public virtual BaseEdit ActiveEditor { get { return null; } }
        public bool IsEditing { get { return ActiveEditor != null; } }
        public object EditingValue
        {
            get { return ActiveEditor == null ? null : ActiveEditor.EditValue; }
            set { if (ActiveEditor != null) ActiveEditor.EditValue = value; }
        }

        public virtual void ShowEditor() { }
        public virtual void HideEditor() { }
        public virtual bool PostEditor() { return true; }
        public virtual void CloseEditor() { PostEditor(); HideEditor(); }
        public void ShowEditorByMouse() { ShowEditor(); }
        /// <summary>
        /// The key arguments are ignored here, so the editor opens without receiving the key;
        /// DevExpress passes the key or character on to the editor it opens.
        /// </summary>
        public void ShowEditorByKey(KeyEventArgs e) { ShowEditor(); }
        public void ShowEditorByKeyPress(KeyPressEventArgs e) { ShowEditor(); }

        // Ends the edit of the focused row: ValidateRow, then RowUpdated. False when the row is not valid.
        public bool UpdateCurrentRow()
        {
            CloseEditor();
            return UpdateCurrentRowCore(focusedRowHandle);
        }

        private bool UpdateCurrentRowCore(int rowHandle)
        {
            if (!rowModified || !IsValidRowHandle(rowHandle)) return true;
            object row = GetRow(rowHandle);
            ValidateRowEventArgs e = new ValidateRowEventArgs(rowHandle, row);
            if (ValidateRow != null) ValidateRow(this, e);
            if (!e.Valid)
            {
                InvalidRowExceptionEventArgs ie = new InvalidRowExceptionEventArgs(e.ErrorText, rowHandle, row);
                if (InvalidRowException != null) InvalidRowException(this, ie);
                if (ie.ExceptionMode == ExceptionMode.DisplayError || ie.ExceptionMode == ExceptionMode.Default)
                    MessageBox.Show(ie.ErrorText, ie.WindowCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (ie.ExceptionMode == ExceptionMode.ThrowException) throw new InvalidOperationException(ie.ErrorText);
                if (ie.ExceptionMode != ExceptionMode.Ignore) return false;
            }
            rowModified = false;
            dataController.EndCurrentEdit(rowHandle);
            if (RowUpdated != null) RowUpdated(this, new RowObjectEventArgs(rowHandle, row));
            return true;
        }

        public void CancelUpdateCurrentRow()
        {
            HideEditor();
            IEditableObject e = GetFocusedRow() as IEditableObject;
            if (e != null) e.CancelEdit();
            rowModified = false;
        }

        // Footer summaries; the grid view computes and shows them.
        public virtual void UpdateTotalSummary() { UpdateSummaries(); }
        protected virtual void UpdateSummaries() { }

        public virtual void BestFitColumn(GridColumn column) { }
        public void BestFitColumns() { foreach (GridColumn c in GetVisibleColumns()) BestFitColumn(c); }

        protected internal abstract ColumnViewOptionsBehavior OptionsBehaviorCore { get; }
        protected internal abstract ColumnViewOptionsSelection OptionsSelectionCore { get; }

        protected internal virtual void RaiseFocusedRowChanged(FocusedRowChangedEventArgs e) { if (FocusedRowChanged != null) FocusedRowChanged(this, e); }
        protected internal virtual void RaiseCellValueChanged(CellValueChangedEventArgs e) { if (CellValueChanged != null) CellValueChanged(this, e); }
        protected internal virtual void RaiseCellValueChanging(CellValueChangedEventArgs e) { if (CellValueChanging != null) CellValueChanging(this, e); }
        protected internal virtual bool RaiseShowingEditor()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (ShowingEditor != null) ShowingEditor(this, e);
            return !e.Cancel;
        }
        protected internal virtual void RaiseShownEditor() { if (ShownEditor != null) ShownEditor(this, EventArgs.Empty); }
        protected internal virtual void RaiseHiddenEditor() { if (HiddenEditor != null) HiddenEditor(this, EventArgs.Empty); }
        protected internal virtual void RaiseValidatingEditor(BaseContainerValidateEditorEventArgs e) { if (ValidatingEditor != null) ValidatingEditor(this, e); }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event RowObjectEventHandler RowUpdated;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event EventHandler ColumnChanged;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler RowCountChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event InitNewRowEventHandler InitNewRow;

        // Writes the visible rows as a table: an HTML table for Excel and HTML files, tab-separated text otherwise.
        public void ExportToXls(string filePath) { ExportTable(filePath, true); }
        public void ExportToHtml(string filePath) { ExportTable(filePath, true); }
        /// <summary>
        /// MHT export here writes the same plain HTML file as ExportToHtml, and the overload below
        /// ignores its options; DevExpress writes an MHT web archive.
        /// </summary>
        public void ExportToMht(string filePath) { ExportTable(filePath, true); }
        public void ExportToMht(string filePath, DevExpress.XtraPrinting.MhtExportOptions options) { ExportTable(filePath, true); }
        public void ExportToText(string filePath) { ExportTable(filePath, false); }
        /// <summary>
        /// RTF and PDF exports here write tab-separated text to the given path, where DevExpress
        /// writes real RTF and PDF documents; the Excel export above is likewise an HTML table
        /// rather than an Excel workbook.
        /// </summary>
        public void ExportToRtf(string filePath) { ExportTable(filePath, false); }
        public void ExportToPdf(string filePath) { ExportTable(filePath, false); }

        private void ExportTable(string filePath, bool html)
        {
            List<GridColumn> cols = GetVisibleColumns();
            StringBuilder sb = new StringBuilder();
            if (html) sb.Append("<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\"><tr>");
            for (int i = 0; i < cols.Count; i++)
                sb.Append(html ? "<th>" + System.Net.WebUtility.HtmlEncode(cols[i].Caption) + "</th>" : (i > 0 ? "\t" : "") + cols[i].Caption);
            sb.Append(html ? "</tr>\r\n" : "\r\n");
            for (int h = 0; h < RowCount; h++)
            {
                if (html) sb.Append("<tr>");
                for (int i = 0; i < cols.Count; i++)
                {
                    string text = GetRowCellDisplayText(h, cols[i]);
                    sb.Append(html ? "<td>" + System.Net.WebUtility.HtmlEncode(text) + "</td>" : (i > 0 ? "\t" : "") + text);
                }
                sb.Append(html ? "</tr>\r\n" : "\r\n");
            }
            if (html) sb.Append("</table></body></html>");
            File.WriteAllText(filePath, sb.ToString(), Encoding.UTF8);
        }
    }
}
