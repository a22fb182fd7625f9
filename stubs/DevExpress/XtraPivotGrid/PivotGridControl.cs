// Stands in for DevExpress.XtraPivotGrid.PivotGridControl (DevExpress WinForms suite): a cross table of its data
// source. Each distinct combination of the row-area fields' values makes a row, each of the column-area fields'
// values a column, and each cell sums the data-area fields over the records that match both, with grand totals.
// A chart bound to it reads the same sums.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraPivotGrid
{
    /// <summary>
    /// Rebuilds the whole cross table on every data change and shows it as plain text in a
    /// read-only DataGridView. It has one header row whose captions join the column values, no
    /// field headers to drag, no expand or collapse buttons, and no subtotals for outer fields,
    /// only grand totals. The DevExpress control draws its own pivot layout with all of these
    /// parts.
    /// </summary>
    public class PivotGridControl : Control, ISupportInitialize
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly PivotGridFieldCollection fields;
        private object dataSource;
        private string dataMember = "";
        private IList list;
        private int lockCount;
        private PivotTable table;

        public PivotGridControl()
        {
            fields = new PivotGridFieldCollection(this);
            OptionsView = new PivotGridOptionsView(this);
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.BackgroundColor = SystemColors.Window;
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grid.CellPainting += OnCellPainting;
            grid.CellDoubleClick += OnCellDoubleClick;
            grid.DoubleClick += delegate { OnDoubleClick(EventArgs.Empty); };
            grid.MouseDown += delegate(object s, MouseEventArgs e) { OnMouseDown(e); };
            grid.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); };
            Controls.Add(grid);
            Size = new Size(400, 300);
        }

        public PivotGridFieldCollection Fields { get { return fields; } }
        public PivotGridGroupCollection Groups { get; } = new PivotGridGroupCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public PivotGridOptionsView OptionsView { get; private set; }
        public PivotGridOptionsChartDataSource OptionsChartDataSource { get; } = new PivotGridOptionsChartDataSource();
        public PivotGridOptionsPrint OptionsPrint { get; } = new PivotGridOptionsPrint();
        public PivotGridOptionsLayout OptionsLayout { get; } = new PivotGridOptionsLayout();
        public PivotGridOptionsBehavior OptionsBehavior { get; } = new PivotGridOptionsBehavior();
        /// <summary>
        /// Stored but never applied to the records, whereas DevExpress filters the data by this
        /// criteria string.
        /// </summary>
        public string ActiveFilterString { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                IBindingList old = list as IBindingList;
                if (old != null) old.ListChanged -= OnListChanged;
                dataSource = value;
                list = value == null ? null : ListBindingHelper.GetList(value, dataMember) as IList;
                IBindingList now = list as IBindingList;
                if (now != null) now.ListChanged += OnListChanged;
                RefreshData();
            }
        }

        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; DataSource = dataSource; } }

        public event PivotCellEventHandler CellDoubleClick;
        public event PivotCustomDrawCellEventHandler CustomDrawCell;
        /// <summary>
        /// Never raised in this stub. DevExpress raises it when it paints a row or column field
        /// value.
        /// </summary>
        public event PivotCustomDrawFieldValueEventHandler CustomDrawFieldValue;
        /// <summary>
        /// This event and the next two are never raised, because the stub has no expandable field
        /// values. DevExpress raises them when a user expands or collapses a value, and setting
        /// Cancel in FieldValueCollapsing stops the collapse.
        /// </summary>
        public event PivotFieldValueEventHandler FieldValueExpanded;
        public event PivotFieldValueEventHandler FieldValueCollapsed;
        public event PivotFieldValueCancelEventHandler FieldValueCollapsing;
        internal event EventHandler DataChanged;

        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
        internal void BeginUpdate() { lockCount++; }
        internal void EndUpdate() { if (lockCount > 0) lockCount--; RefreshData(); }

        private void OnListChanged(object sender, ListChangedEventArgs e) { RefreshData(); }

        private List<PivotGridField> AreaFields(PivotArea area)
        {
            List<PivotGridField> result = new List<PivotGridField>();
            foreach (PivotGridField field in fields) if (field.Visible && field.Area == area) result.Add(field);
            result.Sort(delegate(PivotGridField a, PivotGridField b)
            {
                int ia = a.AreaIndex < 0 ? int.MaxValue : a.AreaIndex, ib = b.AreaIndex < 0 ? int.MaxValue : b.AreaIndex;
                return ia != ib ? ia.CompareTo(ib) : fields.IndexOf(a).CompareTo(fields.IndexOf(b));
            });
            return result;
        }

        // The sums of the data fields for each row and column combination.
        internal class PivotTable
        {
            public List<PivotGridField> RowFields, ColumnFields, DataFields;
            public List<object[]> RowKeys = new List<object[]>(), ColumnKeys = new List<object[]>();
            public Dictionary<string, decimal?[]> Cells = new Dictionary<string, decimal?[]>();

            public decimal? Get(int row, int column, int data)
            {
                decimal?[] values;
                return Cells.TryGetValue(row + "|" + column, out values) ? values[data] : null;
            }
        }

        private static string KeyText(object[] key)
        {
            string[] parts = new string[key.Length];
            for (int i = 0; i < key.Length; i++) parts[i] = Convert.ToString(key[i]);
            return string.Join("\u0001", parts);
        }

        private object GroupValue(PivotGridField field, object value)
        {
            // Only these five date intervals regroup a value. Any other GroupInterval, such as
            // DateDayOfWeek or Numeric, and any value that is not a DateTime, is kept as it is,
            // whereas DevExpress groups by those intervals too.
            if (value is DateTime)
            {
                DateTime d = (DateTime)value;
                switch (field.GroupInterval)
                {
                    case PivotGroupInterval.DateYear: return d.Year;
                    case PivotGroupInterval.DateMonth: return d.Month;
                    case PivotGroupInterval.DateQuarter: return (d.Month - 1) / 3 + 1;
                    case PivotGroupInterval.DateDay: return d.Day;
                    case PivotGroupInterval.Date: return d.Date;
                }
            }
            return value is DBNull ? null : value;
        }

        private PivotTable Compute()
        {
            PivotTable t = new PivotTable();
            t.RowFields = AreaFields(PivotArea.RowArea);
            t.ColumnFields = AreaFields(PivotArea.ColumnArea);
            t.DataFields = AreaFields(PivotArea.DataArea);
            if (list == null) return t;
            PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(list);
            Dictionary<string, int> rowIndex = new Dictionary<string, int>(), columnIndex = new Dictionary<string, int>();
            List<KeyValuePair<object[], object[]>> records = new List<KeyValuePair<object[], object[]>>();
            foreach (object record in list)
            {
                object[] rk = new object[t.RowFields.Count], ck = new object[t.ColumnFields.Count];
                for (int i = 0; i < rk.Length; i++) rk[i] = GroupValue(t.RowFields[i], ValueOf(props, record, t.RowFields[i]));
                for (int i = 0; i < ck.Length; i++) ck[i] = GroupValue(t.ColumnFields[i], ValueOf(props, record, t.ColumnFields[i]));
                records.Add(new KeyValuePair<object[], object[]>(rk, ck));
                if (!rowIndex.ContainsKey(KeyText(rk))) { rowIndex[KeyText(rk)] = -1; t.RowKeys.Add(rk); }
                if (!columnIndex.ContainsKey(KeyText(ck))) { columnIndex[KeyText(ck)] = -1; t.ColumnKeys.Add(ck); }
            }
            Comparison<object[]> byKey = delegate(object[] a, object[] b)
            {
                for (int i = 0; i < a.Length; i++)
                {
                    int c = Comparer.Default.Compare(a[i] ?? "", b[i] ?? "");
                    if (a[i] != null && b[i] != null && a[i].GetType() != b[i].GetType()) c = string.Compare(Convert.ToString(a[i]), Convert.ToString(b[i]), StringComparison.CurrentCulture);
                    if (c != 0) return c;
                }
                return 0;
            };
            try { t.RowKeys.Sort(byKey); t.ColumnKeys.Sort(byKey); } catch (ArgumentException) { }
            for (int i = 0; i < t.RowKeys.Count; i++) rowIndex[KeyText(t.RowKeys[i])] = i;
            for (int i = 0; i < t.ColumnKeys.Count; i++) columnIndex[KeyText(t.ColumnKeys[i])] = i;
            int n = 0;
            foreach (object record in list)
            {
                KeyValuePair<object[], object[]> keys = records[n++];
                int r = rowIndex[KeyText(keys.Key)], c = columnIndex[KeyText(keys.Value)];
                for (int d = 0; d < t.DataFields.Count; d++)
                {
                    // Every data field is summed whatever summary type it has, and values that do
                    // not convert to decimal are skipped. DevExpress applies each field's
                    // SummaryType, such as Count or Average.
                    object value = ValueOf(props, record, t.DataFields[d]);
                    if (value == null || value is DBNull) continue;
                    decimal number;
                    try { number = Convert.ToDecimal(value); } catch (Exception) { continue; }
                    Add(t, r, c, d, number);
                    Add(t, r, -1, d, number);
                    Add(t, -1, c, d, number);
                    Add(t, -1, -1, d, number);
                }
            }
            return t;
        }

        private static void Add(PivotTable t, int row, int column, int data, decimal value)
        {
            string key = row + "|" + column;
            decimal?[] values;
            if (!t.Cells.TryGetValue(key, out values)) t.Cells[key] = values = new decimal?[t.DataFields.Count];
            values[data] = (values[data] ?? 0) + value;
        }

        private static object ValueOf(PropertyDescriptorCollection props, object record, PivotGridField field)
        {
            PropertyDescriptor pd = props == null ? null : props.Find(string.IsNullOrEmpty(field.UnboundFieldName) ? field.FieldName : field.UnboundFieldName, true);
            return pd == null ? null : pd.GetValue(record);
        }

        private static string ValueText(PivotGridField field, object value)
        {
            if (value == null) return "";
            return field.ValueFormat.IsEmpty ? Convert.ToString(value) : field.ValueFormat.GetDisplayText(value);
        }

        private static string CellText(PivotGridField field, decimal? value)
        {
            if (value == null) return "";
            return field.CellFormat.IsEmpty ? value.Value.ToString("#,##0.##") : field.CellFormat.GetDisplayText(value.Value);
        }

        private bool ShowColumnTotal(PivotTable t) { return OptionsView.ShowRowGrandTotals && t.ColumnFields.Count > 0; }
        private bool ShowRowTotal(PivotTable t) { return OptionsView.ShowColumnGrandTotals && t.RowFields.Count > 0; }

        // Makes the table anew from the data source and the fields' areas.
        public void RefreshData()
        {
            if (lockCount > 0) return;
            table = Compute();
            PivotTable t = table;
            grid.SuspendLayout();
            grid.Rows.Clear();
            grid.Columns.Clear();
            foreach (PivotGridField field in t.RowFields) AddColumn(field.HeaderDisplayText, field.Width, true);
            for (int c = 0; c < t.ColumnKeys.Count; c++)
                foreach (PivotGridField data in t.DataFields)
                    AddColumn(ColumnHeader(t, t.ColumnKeys[c], data), data.Width, false);
            if (ShowColumnTotal(t))
                foreach (PivotGridField data in t.DataFields) AddColumn("总计" + (t.DataFields.Count > 1 ? " " + data.HeaderDisplayText : ""), data.Width, false);
            int rowCount = t.RowKeys.Count + (ShowRowTotal(t) ? 1 : 0);
            if (grid.Columns.Count > 0)
                for (int r = 0; r < rowCount; r++)
                {
                    bool total = r == t.RowKeys.Count;
                    List<object> cells = new List<object>();
                    for (int i = 0; i < t.RowFields.Count; i++)
                        cells.Add(total ? (i == 0 ? "总计" : "") : ValueText(t.RowFields[i], t.RowKeys[r][i]));
                    int rowKey = total ? -1 : r;
                    for (int c = 0; c < t.ColumnKeys.Count; c++)
                        for (int d = 0; d < t.DataFields.Count; d++) cells.Add(CellText(t.DataFields[d], t.Get(rowKey, c, d)));
                    if (ShowColumnTotal(t))
                        for (int d = 0; d < t.DataFields.Count; d++) cells.Add(CellText(t.DataFields[d], t.Get(rowKey, -1, d)));
                    grid.Rows.Add(cells.ToArray());
                }
            grid.ResumeLayout(true);
            if (DataChanged != null) DataChanged(this, EventArgs.Empty);
        }

        private string ColumnHeader(PivotTable t, object[] key, PivotGridField data)
        {
            List<string> parts = new List<string>();
            for (int i = 0; i < key.Length; i++) parts.Add(ValueText(t.ColumnFields[i], key[i]));
            if (t.DataFields.Count > 1 || parts.Count == 0) parts.Add(data.HeaderDisplayText);
            return string.Join(" | ", parts.ToArray());
        }

        private void AddColumn(string header, int width, bool frozen)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.HeaderText = header;
            column.Width = Math.Max(40, width);
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.Frozen = frozen;
            if (!frozen) column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            else column.DefaultCellStyle.BackColor = SystemColors.Control;
            grid.Columns.Add(column);
        }

        // Which data field and sums a grid cell shows.
        private bool CellInfo(int row, int column, out PivotGridField dataField, out decimal? value, out int pivotColumn)
        {
            dataField = null; value = null; pivotColumn = -1;
            PivotTable t = table;
            if (t == null || row < 0 || column < t.RowFields.Count || t.DataFields.Count == 0) return false;
            int index = column - t.RowFields.Count;
            int d = index % t.DataFields.Count;
            int c = index / t.DataFields.Count;
            if (c >= t.ColumnKeys.Count) c = -1;
            int r = row < t.RowKeys.Count ? row : -1;
            dataField = t.DataFields[d];
            value = t.Get(r, c, d);
            pivotColumn = c;
            return true;
        }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawCell == null || e.RowIndex < 0) return;
            PivotGridField dataField; decimal? value; int column;
            if (!CellInfo(e.RowIndex, e.ColumnIndex, out dataField, out value, out column)) return;
            // The handler gets a fresh appearance set only to right and centre alignment, not the
            // cell's own colors and font. Only the back color, fore color and font are copied back
            // to the cell. DevExpress hands over the appearance the cell is painted with.
            AppearanceObject appearance = new AppearanceObject();
            appearance.TextOptions.HAlignment = HorzAlignment.Far;
            appearance.TextOptions.VAlignment = VertAlignment.Center;
            PivotCustomDrawCellEventArgs args = new PivotCustomDrawCellEventArgs(dataField, value, e.Graphics, e.CellBounds, appearance, Convert.ToString(e.FormattedValue));
            CustomDrawCell(this, args);
            if (args.Handled) { e.Handled = true; return; }
            if (!appearance.BackColor.IsEmpty) e.CellStyle.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = appearance.ForeColor;
            if (appearance.IsFontSet) e.CellStyle.Font = appearance.Font;
        }

        private void OnCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            PivotGridField dataField; decimal? value; int column;
            if (CellDoubleClick != null && CellInfo(e.RowIndex, e.ColumnIndex, out dataField, out value, out column))
                CellDoubleClick(this, new PivotCellEventArgs(dataField, value));
        }

        // The sums as Series / Arguments / Values rows, for a chart bound to this grid.
        internal DataTable CreateChartData()
        {
            DataTable data = new DataTable();
            data.Columns.Add("Series", typeof(string));
            data.Columns.Add("Arguments", typeof(string));
            data.Columns.Add("Values", typeof(decimal));
            PivotTable t = table ?? Compute();
            if (t.DataFields.Count == 0) return data;
            for (int r = 0; r < t.RowKeys.Count; r++)
                for (int c = 0; c < t.ColumnKeys.Count; c++)
                {
                    decimal? value = t.Get(r, c, 0);
                    if (value == null) continue;
                    string rowText = KeyText(t.RowKeys[r]).Replace("\u0001", " | ");
                    string columnText = KeyText(t.ColumnKeys[c]).Replace("\u0001", " | ");
                    if (columnText.Length == 0) columnText = t.DataFields[0].HeaderDisplayText;
                    if (OptionsChartDataSource.ChartDataVertical) data.Rows.Add(columnText, rowText, value.Value);
                    else data.Rows.Add(rowText, columnText, value.Value);
                }
            return data;
        }

        internal DevExpress.XtraPrinting.ExportTable CreateExportTable()
        {
            DevExpress.XtraPrinting.ExportTable export = new DevExpress.XtraPrinting.ExportTable();
            foreach (DataGridViewColumn column in grid.Columns) export.Headers.Add(column.HeaderText);
            foreach (DataGridViewRow row in grid.Rows)
            {
                string[] cells = new string[grid.Columns.Count];
                for (int i = 0; i < cells.Length; i++) cells[i] = Convert.ToString(row.Cells[i].Value);
                export.Rows.Add(cells);
            }
            return export;
        }

        public void ExportToXls(string filePath) { CreateExportTable().ExportToXls(filePath); }

        // The layout file keeps each field's area, index, visibility and width.
        public void SaveLayoutToXml(string xmlFile)
        {
            DataTable layout = new DataTable("PivotLayout");
            layout.Columns.Add("Name"); layout.Columns.Add("FieldName"); layout.Columns.Add("Area");
            layout.Columns.Add("AreaIndex", typeof(int)); layout.Columns.Add("Visible", typeof(bool)); layout.Columns.Add("Width", typeof(int));
            foreach (PivotGridField field in fields)
                layout.Rows.Add(field.Name, field.FieldName, field.Area.ToString(), field.AreaIndex, field.Visible, field.Width);
            // The file is a DataTable written with its schema, not the layout XML that DevExpress
            // writes, so layouts do not carry over between the two.
            layout.WriteXml(xmlFile, XmlWriteMode.WriteSchema);
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            DataTable layout = new DataTable();
            layout.ReadXml(xmlFile);
            BeginUpdate();
            foreach (DataRow row in layout.Rows)
            {
                PivotGridField field = null;
                foreach (PivotGridField f in fields)
                    if ((!string.IsNullOrEmpty(f.Name) && f.Name == Convert.ToString(row["Name"])) || f.FieldName == Convert.ToString(row["FieldName"])) { field = f; break; }
                if (field == null) continue;
                field.Area = (PivotArea)Enum.Parse(typeof(PivotArea), Convert.ToString(row["Area"]));
                field.AreaIndex = Convert.ToInt32(row["AreaIndex"]);
                field.Visible = Convert.ToBoolean(row["Visible"]);
                field.Width = Convert.ToInt32(row["Width"]);
            }
            EndUpdate();
        }
    }
}
