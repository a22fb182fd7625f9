// Stands in for DevExpress.XtraCharts.NumericOptions (DevExpress WinForms suite): how point values are written.
namespace DevExpress.XtraCharts
{
    public class NumericOptions
    {
        public NumericFormat Format { get; set; } = NumericFormat.General;
        public int Precision { get; set; } = 2;

        internal string Text(double value)
        {
            switch (Format)
            {
                case NumericFormat.Percent: return value.ToString("P" + Precision);
                case NumericFormat.Number: return value.ToString("N" + Precision);
                case NumericFormat.FixedPoint: return value.ToString("F" + Precision);
                case NumericFormat.Currency: return value.ToString("C" + Precision);
                case NumericFormat.Scientific: return value.ToString("E" + Precision);
                default: return value.ToString("G");
            }
        }
    }
}
