// Stands in for DevExpress.XtraCharts.FillMode (DevExpress WinForms suite).
namespace DevExpress.XtraCharts
{
    public enum FillMode { Empty, Solid, Gradient, Hatch }
}
