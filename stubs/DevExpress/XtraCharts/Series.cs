// Stands in for DevExpress.XtraCharts.Series (DevExpress WinForms suite): a named set of points drawn with its view.
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class Series : SeriesBase
    {
        private readonly SeriesPointCollection points;

        public Series() { points = new SeriesPointCollection(this); Name = ""; }

        public string Name { get; set; }
        public string LegendText { get; set; }
        public object Tag { get; set; }
        public SeriesPointCollection Points { get { return points; } }
        internal bool Generated { get; set; }
        internal Color ShownColor { get; set; }
    }
}
