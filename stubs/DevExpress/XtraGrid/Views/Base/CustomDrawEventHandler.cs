// Stands in for DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);
}
