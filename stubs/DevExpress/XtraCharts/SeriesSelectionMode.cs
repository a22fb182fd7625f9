// Stands in for DevExpress.XtraCharts.SeriesSelectionMode (DevExpress WinForms suite).
namespace DevExpress.XtraCharts
{
    public enum SeriesSelectionMode { Series, Point, Argument }
}
