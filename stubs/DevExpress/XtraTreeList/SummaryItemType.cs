// Stands in for DevExpress.XtraTreeList.SummaryItemType (DevExpress WinForms suite).
namespace DevExpress.XtraTreeList
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}
