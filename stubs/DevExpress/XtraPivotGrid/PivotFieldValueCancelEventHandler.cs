// Stands in for DevExpress.XtraPivotGrid.PivotFieldValueCancelEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraPivotGrid
{
    public delegate void PivotFieldValueCancelEventHandler(object sender, PivotFieldValueCancelEventArgs e);
}
