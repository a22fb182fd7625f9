// Stands in for DevExpress.XtraCharts.DataFilterCondition (DevExpress WinForms suite).
namespace DevExpress.XtraCharts
{
    public enum DataFilterCondition { Equal, GreaterThan, GreaterThanOrEqual, LessThan, LessThanOrEqual, NotEqual }
}
