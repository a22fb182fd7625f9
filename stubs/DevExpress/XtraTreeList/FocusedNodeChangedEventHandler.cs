// Stands in for DevExpress.XtraTreeList.FocusedNodeChangedEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraTreeList
{
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
}
