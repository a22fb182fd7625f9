// Stands in for DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);
}
