// Stands in for DevExpress.XtraCharts.LineSeriesView (DevExpress WinForms suite).
namespace DevExpress.XtraCharts
{
    public class LineSeriesView : SeriesViewBase
    {
        internal override ChartKind Kind { get { return ChartKind.Line; } }
    }
}
