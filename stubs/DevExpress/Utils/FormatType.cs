// Stands in for DevExpress.Utils.FormatType (DevExpress WinForms suite).
namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }
}
