// Stands in for DevExpress.XtraCharts.RectangularBorder (DevExpress WinForms suite).
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class RectangularBorder
    {
        public bool Visible { get; set; } = true;
        public Color Color { get; set; }
    }
}
