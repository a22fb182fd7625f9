// Stands in for DevExpress.XtraCharts.SeriesPoint (DevExpress WinForms suite): an argument and its value; a point made
// from a data record keeps the record in Tag.
using System;

namespace DevExpress.XtraCharts
{
    public class SeriesPoint
    {
        public SeriesPoint() { Argument = ""; Values = new double[] { 0 }; }

        public SeriesPoint(object argument, params object[] values)
        {
            Argument = Convert.ToString(argument);
            Values = new double[values == null ? 0 : values.Length];
            for (int i = 0; i < Values.Length; i++) Values[i] = ToDouble(values[i]);
        }

        public SeriesPoint(object argument, params double[] values) { Argument = Convert.ToString(argument); Values = values ?? new double[0]; }

        internal static double ToDouble(object value)
        {
            if (value == null || value is DBNull) return 0;
            try { return Convert.ToDouble(value); } catch (Exception) { return 0; }
        }

        public string Argument { get; set; }
        public double[] Values { get; set; }
        public object Tag { get; set; }
        public Series Series { get; internal set; }
        internal double Value { get { return Values.Length > 0 ? Values[0] : 0; } }
    }
}
