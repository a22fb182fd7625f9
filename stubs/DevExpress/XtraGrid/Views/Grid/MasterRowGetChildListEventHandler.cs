// Stands in for DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void MasterRowGetChildListEventHandler(object sender, MasterRowGetChildListEventArgs e);
}
