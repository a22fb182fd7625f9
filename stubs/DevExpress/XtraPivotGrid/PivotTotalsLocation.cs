// Stands in for DevExpress.XtraPivotGrid.PivotTotalsLocation (DevExpress WinForms suite).
namespace DevExpress.XtraPivotGrid
{
    public enum PivotTotalsLocation { Near, Far }
}
