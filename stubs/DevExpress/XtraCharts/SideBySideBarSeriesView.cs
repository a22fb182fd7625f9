// Stands in for DevExpress.XtraCharts.SideBySideBarSeriesView (DevExpress WinForms suite).
namespace DevExpress.XtraCharts
{
    public class SideBySideBarSeriesView : SeriesViewBase
    {
        internal override ChartKind Kind { get { return ChartKind.Bar; } }
    }
}
