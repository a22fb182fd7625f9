// Stands in for DevExpress.XtraCharts.ChartTitle (DevExpress WinForms suite): a caption over the chart.
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class ChartTitle : ChartElement
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; }
        public Color TextColor { get; set; }
        public bool Visible { get; set; } = true;
        public StringAlignment Alignment { get; set; } = StringAlignment.Center;
    }
}
