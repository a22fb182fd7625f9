// Stands in for DevExpress.XtraGrid.Columns.GridColumn (DevExpress WinForms suite): a column of a view, showing the data
// source's field FieldName, edited by ColumnEdit.
using System;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        private static int pendingOrder = 1000000;
        private string fieldName = "";
        private string caption;
        private int visibleIndex = -1;
        private int width = 75;
        private RepositoryItem columnEdit;
        private ColumnSortOrder sortOrder;

        public GridColumn()
        {
            AppearanceCell.Changed += delegate { Changed(); };
            AppearanceHeader.Changed += delegate { Changed(); };
        }

        [Browsable(false)]
        public ColumnView View { get; internal set; }

        public string Name { get; set; }
        public object Tag { get; set; }

        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(true); } }

        public string Caption
        {
            get { return caption ?? fieldName; }
            set { caption = value; Changed(true); }
        }

        public string CustomizationCaption { get; set; }
        public string ToolTip { get; set; }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                visibleIndex = value ? (View != null ? View.NextVisibleIndex() : pendingOrder++) : -1;
                Changed(true);
            }
        }

        // The column's place among the visible columns; -1 hides it.
        public int VisibleIndex
        {
            get { return View == null || visibleIndex < 0 ? visibleIndex : View.GetVisibleIndex(this); }
            set { visibleIndex = value < 0 ? -1 : value; if (View != null) View.OnVisibleIndexSet(this, value); Changed(true); }
        }

        internal int VisibleOrder { get { return visibleIndex; } set { visibleIndex = value; } }

        /// <summary>
        /// Width is raised to MinWidth but never capped by MaxWidth, unlike DevExpress, where a
        /// positive MaxWidth limits it.
        /// </summary>
        public int Width { get { return width; } set { width = Math.Max(MinWidth, value); Changed(true); } }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(); }
        }

        public RepositoryItem RealColumnEdit { get { return View == null ? columnEdit : View.GetColumnEditor(this); } }

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();

        public FixedStyle Fixed { get; set; }
        public System.Drawing.StringAlignment ImageAlignment { get; set; }
        public int ImageIndex { get; set; } = -1;
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        /// <summary>
        /// GroupIndex and SortIndex are only stored here, and setting them neither groups nor sorts
        /// the view as it does in DevExpress.
        /// </summary>
        public int GroupIndex { get; set; } = -1;
        public int SortIndex { get; set; } = -1;

        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; if (View != null) View.OnColumnSortChanged(this); }
        }

        internal ColumnSortOrder SortOrderCore { get { return sortOrder; } set { sortOrder = value; } }

        // The footer summary in the older form: the kind and the format.
        public SummaryItemType SummaryFooter { get { return SummaryItem.SummaryType; } set { SummaryItem.SummaryType = value; } }
        public string SummaryFooterStrFormat { get { return SummaryItem.DisplayFormat; } set { SummaryItem.DisplayFormat = value; } }

        public bool ReadOnly
        {
            get { return OptionsColumn.ReadOnly || (View != null && View.IsFieldReadOnly(fieldName)); }
        }

        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }

        public Type ColumnType
        {
            get
            {
                Type t = View == null ? null : View.DataController.GetFieldType(fieldName);
                return t ?? typeof(object);
            }
        }

        public object SummaryText { get { return SummaryItem.SummaryValue; } }

        public void BestFit() { if (View != null) View.BestFitColumn(this); }

        public string GetTextCaption() { return Caption; }

        // The width the user dragged the column to; the layout stays as it is.
        internal void SetWidthCore(int value) { width = Math.Max(MinWidth, value); }

        private void Changed() { Changed(false); }

        private void Changed(bool layout)
        {
            if (View != null) View.OnColumnChanged(this, layout);
        }

        public override string ToString() { return Caption; }
    }
}
