// Stands in for DevExpress.XtraCharts.SeriesBase (DevExpress WinForms suite): what a series and the series template
// share: the view, label and the data members points are made from.
namespace DevExpress.XtraCharts
{
    public class SeriesBase : ChartElement
    {
        private SeriesViewBase view = new SideBySideBarSeriesView();

        internal ChartControl Chart { get; set; }
        public SeriesViewBase View { get { return view; } set { view = value ?? new SideBySideBarSeriesView(); Changed(); } }
        public SeriesLabelBase Label { get; set; } = new SeriesLabelBase { Visible = false };
        public PointOptions PointOptions { get; set; } = new PointOptions();
        public PointOptions LegendPointOptions { get; set; } = new PointOptions();
        public bool SynchronizePointOptions { get; set; } = true;
        public string ArgumentDataMember { get; set; } = "";
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public DataFilterCollection DataFilters { get; } = new DataFilterCollection();
        public bool Visible { get; set; } = true;

        internal void Changed() { if (Chart != null) Chart.Invalidate(); }
    }
}
