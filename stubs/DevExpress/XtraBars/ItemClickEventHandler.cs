// Stands in for DevExpress.XtraBars.ItemClickEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
}
