// Stands in for DevExpress.Data.ColumnSortOrder (DevExpress WinForms suite).
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}
