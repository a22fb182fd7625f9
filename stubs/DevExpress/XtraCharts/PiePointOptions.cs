// Stands in for DevExpress.XtraCharts.PiePointOptions (DevExpress WinForms suite): a pie slice's label, optionally
// its share of the whole.
namespace DevExpress.XtraCharts
{
    public class PiePointOptions : PointOptions
    {
        public PercentOptions PercentOptions { get; } = new PercentOptions();

        internal override string Text(SeriesPoint point, double total)
        {
            if (!PercentOptions.ValueAsPercent || total == 0) return base.Text(point, total);
            string value = (point.Value / total).ToString(ValueNumericOptions.Format == NumericFormat.Percent ? "P" + ValueNumericOptions.Precision : "P0");
            return PointView == PointView.ArgumentAndValues ? point.Argument + ": " + value : PointView == PointView.Argument ? point.Argument : value;
        }
    }
}
