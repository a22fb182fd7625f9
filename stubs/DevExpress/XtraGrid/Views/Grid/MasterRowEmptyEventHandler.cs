// Stands in for DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void MasterRowEmptyEventHandler(object sender, MasterRowEmptyEventArgs e);
}
