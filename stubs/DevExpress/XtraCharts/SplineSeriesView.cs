// Stands in for DevExpress.XtraCharts.SplineSeriesView (DevExpress WinForms suite).
namespace DevExpress.XtraCharts
{
    public class SplineSeriesView : SeriesViewBase
    {
        internal override ChartKind Kind { get { return ChartKind.Line; } }
    }
}
