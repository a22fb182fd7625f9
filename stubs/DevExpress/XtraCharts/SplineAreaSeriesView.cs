// Stands in for DevExpress.XtraCharts.SplineAreaSeriesView (DevExpress WinForms suite).
namespace DevExpress.XtraCharts
{
    public class SplineAreaSeriesView : SeriesViewBase
    {
        internal override ChartKind Kind { get { return ChartKind.Area; } }
    }
}
