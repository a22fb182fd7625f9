// Stands in for DevExpress.XtraCharts.AxisLabel (DevExpress WinForms suite): how an axis writes its values.
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class AxisLabel
    {
        public int Angle { get; set; }
        public Font Font { get; set; }
        public bool Visible { get; set; } = true;
        public Color TextColor { get; set; }
    }
}
