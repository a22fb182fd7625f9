// Stands in for DevExpress.XtraCharts.SeriesLabelBase (DevExpress WinForms suite): whether and how point labels show.
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class SeriesLabelBase : ChartElement
    {
        public bool Visible { get; set; } = true;
        public string OverlappingOptionsTypeName { get; set; }
        public Font Font { get; set; }
        public Color TextColor { get; set; }
        public Color BackColor { get; set; }
    }
}
