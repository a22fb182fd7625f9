// Stands in for DevExpress.XtraCharts.PieSeriesLabel (DevExpress WinForms suite).
namespace DevExpress.XtraCharts
{
    public class PieSeriesLabel : SeriesLabelBase
    {
    }
}
