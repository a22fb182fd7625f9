// Stands in for DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs (DevExpress WinForms suite).
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class ColumnHeaderCustomDrawEventArgs : CustomDrawEventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(GraphicsCache cache, GridColumn column, GridColumnInfoArgs info)
            : base(cache, info.Bounds, info.Appearance)
        {
            Column = column; Info = info;
        }

        public GridColumn Column { get; private set; }
        public GridColumnInfoArgs Info { get; private set; }
    }
}
