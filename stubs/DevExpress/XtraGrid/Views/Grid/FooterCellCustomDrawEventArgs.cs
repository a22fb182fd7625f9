// Stands in for DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs (DevExpress WinForms suite).
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class FooterCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public FooterCellCustomDrawEventArgs(GraphicsCache cache, int rowHandle, GridColumn column, GridFooterCellInfoArgs info)
            : base(cache, info.Bounds, info.Appearance)
        {
            RowHandle = rowHandle; Column = column; Info = info;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public GridFooterCellInfoArgs Info { get; private set; }
    }
}
