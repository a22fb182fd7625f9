// Stands in for DevExpress.XtraCharts.XYDiagram (DevExpress WinForms suite): a diagram with an argument axis and a value axis.
namespace DevExpress.XtraCharts
{
    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public bool EnableZooming { get; set; }
        public bool EnableScrolling { get; set; }
    }
}
