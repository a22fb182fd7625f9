// Stands in for DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode (DevExpress WinForms suite).
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
}
