// Stands in for DevExpress.XtraGrid.Columns.FilterPopupMode (DevExpress WinForms suite).
namespace DevExpress.XtraGrid.Columns
{
    public enum FilterPopupMode { Default, List, CheckedList, DateSmart, Date }
}
