// Stands in for DevExpress.XtraCharts.Diagram (DevExpress WinForms suite): where a chart's series are drawn.
namespace DevExpress.XtraCharts
{
    public class Diagram : ChartElement
    {
    }
}
