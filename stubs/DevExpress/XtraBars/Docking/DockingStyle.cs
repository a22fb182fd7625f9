// Stands in for DevExpress.XtraBars.Docking.DockingStyle (DevExpress WinForms suite).
namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
}
