// Stands in for DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraTreeList
{
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
}
