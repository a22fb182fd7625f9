// Stands in for DevExpress.XtraTreeList.NodeEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraTreeList
{
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
}
