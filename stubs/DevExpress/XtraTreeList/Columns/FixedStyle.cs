// Stands in for DevExpress.XtraTreeList.Columns.FixedStyle (DevExpress WinForms suite).
namespace DevExpress.XtraTreeList.Columns
{
    public enum FixedStyle { None, Left, Right }
}
