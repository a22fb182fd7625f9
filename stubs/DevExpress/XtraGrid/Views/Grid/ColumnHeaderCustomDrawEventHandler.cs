// Stands in for DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);
}
