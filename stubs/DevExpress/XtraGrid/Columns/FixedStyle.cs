// Stands in for DevExpress.XtraGrid.Columns.FixedStyle (DevExpress WinForms suite).
namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }
}
