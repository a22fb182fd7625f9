// Stands in for DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);
}
