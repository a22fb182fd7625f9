// Stands in for DevExpress.XtraPivotGrid.PivotTotalsVisibility (DevExpress WinForms suite).
namespace DevExpress.XtraPivotGrid
{
    public enum PivotTotalsVisibility { AutomaticTotals, CustomTotals, None }
}
