// Stands in for DevExpress.XtraCharts.SideBySideBarSeriesLabel (DevExpress WinForms suite).
namespace DevExpress.XtraCharts
{
    public class SideBySideBarSeriesLabel : SeriesLabelBase
    {
    }
}
