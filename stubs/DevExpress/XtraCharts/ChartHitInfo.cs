// Stands in for DevExpress.XtraCharts.ChartHitInfo (DevExpress WinForms suite): what lies under a point of the chart.
namespace DevExpress.XtraCharts
{
    public class ChartHitInfo
    {
        internal ChartHitInfo(Series series, SeriesPoint point) { Series = series; SeriesPoint = point; }

        public Series Series { get; private set; }
        public SeriesPoint SeriesPoint { get; private set; }
    }
}
