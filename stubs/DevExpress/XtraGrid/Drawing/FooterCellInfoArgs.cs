// Stands in for DevExpress.XtraGrid.Drawing.GridFooterCellInfoArgs (DevExpress WinForms suite): a footer cell being painted.
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Drawing
{
    public class GridFooterCellInfoArgs : StyleObjectInfoArgs
    {
        public GridColumn Column { get; set; }
        public string DisplayText { get; set; }
        public object Value { get; set; }
        public GridSummaryItem SummaryItem { get; set; }
    }
}
