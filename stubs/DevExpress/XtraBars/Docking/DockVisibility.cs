// Stands in for DevExpress.XtraBars.Docking.DockVisibility (DevExpress WinForms suite).
namespace DevExpress.XtraBars.Docking
{
    public enum DockVisibility { Visible, Hidden, AutoHide }
}
