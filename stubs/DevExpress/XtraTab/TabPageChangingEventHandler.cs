// Stands in for DevExpress.XtraTab.TabPageChangingEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraTab
{
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
}
