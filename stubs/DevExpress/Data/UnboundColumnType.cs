// Stands in for DevExpress.Data.UnboundColumnType (DevExpress WinForms suite).
namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}
