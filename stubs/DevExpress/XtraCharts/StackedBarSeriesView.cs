// Stands in for DevExpress.XtraCharts.StackedBarSeriesView (DevExpress WinForms suite).
namespace DevExpress.XtraCharts
{
    public class StackedBarSeriesView : SeriesViewBase
    {
        internal override ChartKind Kind { get { return ChartKind.StackedBar; } }
    }
}
