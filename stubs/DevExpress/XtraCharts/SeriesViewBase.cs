// Stands in for DevExpress.XtraCharts.SeriesViewBase (DevExpress WinForms suite): how a series is drawn.
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class SeriesViewBase : ChartElement
    {
        public Color Color { get; set; } = Color.Empty;
        public FillStyle FillStyle { get; } = new FillStyle();
        public int Transparency { get; set; }

        internal virtual ChartKind Kind { get { return ChartKind.Bar; } }
    }

    internal enum ChartKind { Bar, StackedBar, FullStackedBar, Line, Area, Pie }
}
