// Stands in for DevExpress.XtraTreeList.CustomDrawNodeIndicatorEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraTreeList
{
    public delegate void CustomDrawNodeIndicatorEventHandler(object sender, CustomDrawNodeIndicatorEventArgs e);
}
