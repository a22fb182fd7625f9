// Stands in for DevExpress.XtraTreeList.LineStyle (DevExpress WinForms suite).
namespace DevExpress.XtraTreeList
{
    public enum LineStyle { None, Percent50, Dark, Solid, Light, Wide, Large }
}
