// Stands in for DevExpress.XtraBars.BarDockStyle (DevExpress WinForms suite).
namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
}
