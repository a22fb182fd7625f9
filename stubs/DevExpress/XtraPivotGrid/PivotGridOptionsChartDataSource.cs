// Stands in for DevExpress.XtraPivotGrid.PivotGridOptionsChartDataSource (DevExpress WinForms suite): how a chart
// reads the pivot grid: series from its rows or, with ChartDataVertical, from its columns.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridOptionsChartDataSource
    {
        public bool ChartDataVertical { get; set; } = true;
        public bool ShowRowGrandTotals { get; set; }
        public bool ShowColumnGrandTotals { get; set; }
        public bool SelectionOnly { get; set; }
    }
}
