// Stands in for DevExpress.XtraCharts.FullStackedBar3DSeriesView (DevExpress WinForms suite).
namespace DevExpress.XtraCharts
{
    public class FullStackedBar3DSeriesView : SeriesViewBase
    {
        internal override ChartKind Kind { get { return ChartKind.FullStackedBar; } }
    }
}
