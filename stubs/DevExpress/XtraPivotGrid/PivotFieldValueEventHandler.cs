// Stands in for DevExpress.XtraPivotGrid.PivotFieldValueEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraPivotGrid
{
    public delegate void PivotFieldValueEventHandler(object sender, PivotFieldValueEventArgs e);
}
