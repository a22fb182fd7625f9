// Stands in for DevExpress.Data.SummaryItemType (DevExpress WinForms suite).
namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}
