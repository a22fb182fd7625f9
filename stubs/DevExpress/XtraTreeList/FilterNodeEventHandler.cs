// Stands in for DevExpress.XtraTreeList.FilterNodeEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraTreeList
{
    public delegate void FilterNodeEventHandler(object sender, FilterNodeEventArgs e);
}
