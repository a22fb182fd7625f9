// Stands in for DevExpress.XtraCharts.FullStackedBar3DSeriesLabel (DevExpress WinForms suite).
namespace DevExpress.XtraCharts
{
    public class FullStackedBar3DSeriesLabel : SeriesLabelBase
    {
    }
}
