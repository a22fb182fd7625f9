// Stands in for DevExpress.XtraCharts.NumericFormat (DevExpress WinForms suite).
namespace DevExpress.XtraCharts
{
    public enum NumericFormat { General, Scientific, FixedPoint, Currency, Percent, Number }
}
