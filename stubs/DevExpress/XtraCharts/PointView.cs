// Stands in for DevExpress.XtraCharts.PointView (DevExpress WinForms suite).
namespace DevExpress.XtraCharts
{
    public enum PointView { Argument, Values, ArgumentAndValues, SeriesName, Undefined }
}
