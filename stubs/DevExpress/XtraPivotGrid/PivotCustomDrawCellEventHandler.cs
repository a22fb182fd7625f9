// Stands in for DevExpress.XtraPivotGrid.PivotCustomDrawCellEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraPivotGrid
{
    public delegate void PivotCustomDrawCellEventHandler(object sender, PivotCustomDrawCellEventArgs e);
}
