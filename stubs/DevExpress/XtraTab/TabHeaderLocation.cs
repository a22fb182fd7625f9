// Stands in for DevExpress.XtraTab.TabHeaderLocation (DevExpress WinForms suite).
namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
}
