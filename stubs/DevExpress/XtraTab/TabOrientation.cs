// Stands in for DevExpress.XtraTab.TabOrientation (DevExpress WinForms suite).
namespace DevExpress.XtraTab
{
    public enum TabOrientation { Default, Horizontal, Vertical }
}
