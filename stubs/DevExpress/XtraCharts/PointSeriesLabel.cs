// Stands in for DevExpress.XtraCharts.PointSeriesLabel (DevExpress WinForms suite).
namespace DevExpress.XtraCharts
{
    public class PointSeriesLabel : SeriesLabelBase
    {
    }
}
