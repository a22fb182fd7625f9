// Stands in for DevExpress.XtraCharts.AxisTitle (DevExpress WinForms suite): the caption of an axis.
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class AxisTitle
    {
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public Color TextColor { get; set; }
        public Font Font { get; set; }
        public StringAlignment Alignment { get; set; } = StringAlignment.Center;
    }
}
