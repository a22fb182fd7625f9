// Stands in for DevExpress.XtraTreeList.CheckNodeEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraTreeList
{
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);
}
