// Stands in for DevExpress.XtraCharts.PointOptions (DevExpress WinForms suite): what a point's label shows.
namespace DevExpress.XtraCharts
{
    public class PointOptions : ChartElement
    {
        public PointView PointView { get; set; } = PointView.Values;
        public NumericOptions ValueNumericOptions { get; } = new NumericOptions();
        /// <summary>
        /// Text here ignores Pattern, which DevExpress uses to format labels when set.
        /// </summary>
        public string Pattern { get; set; }

        internal virtual string Text(SeriesPoint point, double total)
        {
            string value = ValueNumericOptions.Text(point.Value);
            switch (PointView)
            {
                case PointView.Argument: return point.Argument;
                case PointView.ArgumentAndValues: return point.Argument + ": " + value;
                case PointView.SeriesName: return point.Series != null ? point.Series.Name : "";
                default: return value;
            }
        }
    }
}
