// Stands in for DevExpress.XtraCharts.Axis (DevExpress WinForms suite): an axis of an XY diagram.
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class Axis
    {
        public AxisRange Range { get; } = new AxisRange();
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisTitle Title { get; } = new AxisTitle();
        public string VisibleInPanesSerializable { get; set; }
        public int MinorCount { get; set; } = 2;
        public Color InterlacedColor { get; set; }
        public bool Visible { get; set; } = true;
    }
}
