// Stands in for DevExpress.XtraTab.TabPageChangedEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraTab
{
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
}
