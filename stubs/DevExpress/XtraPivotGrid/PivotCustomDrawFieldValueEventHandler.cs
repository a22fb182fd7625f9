// Stands in for DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraPivotGrid
{
    public delegate void PivotCustomDrawFieldValueEventHandler(object sender, PivotCustomDrawFieldValueEventArgs e);
}
