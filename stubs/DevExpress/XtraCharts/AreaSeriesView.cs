// Stands in for DevExpress.XtraCharts.AreaSeriesView (DevExpress WinForms suite).
namespace DevExpress.XtraCharts
{
    public class AreaSeriesView : SeriesViewBase
    {
        internal override ChartKind Kind { get { return ChartKind.Area; } }
    }
}
