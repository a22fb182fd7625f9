// Stands in for DevExpress.XtraCharts.StackedBarSeriesLabel (DevExpress WinForms suite).
namespace DevExpress.XtraCharts
{
    public class StackedBarSeriesLabel : SeriesLabelBase
    {
    }
}
