// Stands in for DevExpress.XtraCharts.SeriesPointCollection (DevExpress WinForms suite): a series' points; the
// chart repaints when they change.
using System.Collections.ObjectModel;

namespace DevExpress.XtraCharts
{
    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        private readonly Series series;

        internal SeriesPointCollection(Series series) { this.series = series; }

        public void AddRange(SeriesPoint[] points) { foreach (SeriesPoint point in points) Add(point); }

        protected override void InsertItem(int index, SeriesPoint item) { base.InsertItem(index, item); item.Series = series; series.Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); series.Changed(); }
        protected override void ClearItems() { base.ClearItems(); series.Changed(); }
    }
}
