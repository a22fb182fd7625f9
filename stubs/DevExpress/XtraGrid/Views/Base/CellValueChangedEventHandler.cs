// Stands in for DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}
