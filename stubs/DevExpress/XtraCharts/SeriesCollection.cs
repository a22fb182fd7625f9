// Stands in for DevExpress.XtraCharts.SeriesCollection (DevExpress WinForms suite): a chart's series.
using System.Collections.ObjectModel;

namespace DevExpress.XtraCharts
{
    public class SeriesCollection : Collection<Series>
    {
        private readonly ChartControl chart;

        internal SeriesCollection(ChartControl chart) { this.chart = chart; }

        public Series this[string name]
        {
            get { foreach (Series series in this) if (series.Name == name) return series; return null; }
        }

        public void AddRange(Series[] series) { foreach (Series s in series) Add(s); }

        protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); item.Chart = chart; chart.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); chart.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); chart.Invalidate(); }
    }
}
