// Stands in for DevExpress.XtraGrid.Drawing.GridColumnInfoArgs (DevExpress WinForms suite): a column header being painted.
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Drawing
{
    public class GridColumnInfoArgs : StyleObjectInfoArgs
    {
        public GridColumn Column { get; set; }
        public string Caption { get; set; }
    }
}
