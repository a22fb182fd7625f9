// Stands in for DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle (DevExpress WinForms suite).
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
}
