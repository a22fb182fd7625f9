// Stands in for DevExpress.XtraBars.BarItemVisibility (DevExpress WinForms suite).
namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
}
