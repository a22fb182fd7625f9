// Stands in for DevExpress.XtraTreeList.CustomDrawFooterCellEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraTreeList
{
    public delegate void CustomDrawFooterCellEventHandler(object sender, CustomDrawFooterCellEventArgs e);
}
