// Stands in for DevExpress.XtraCharts.PieSeriesView (DevExpress WinForms suite).
namespace DevExpress.XtraCharts
{
    public class PieSeriesView : SeriesViewBase
    {
        public bool RuntimeExploding { get; set; }

        internal override ChartKind Kind { get { return ChartKind.Pie; } }
    }
}
