// Stands in for DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}
