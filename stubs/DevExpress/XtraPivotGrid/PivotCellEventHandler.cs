// Stands in for DevExpress.XtraPivotGrid.PivotCellEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraPivotGrid
{
    public delegate void PivotCellEventHandler(object sender, PivotCellEventArgs e);
}
