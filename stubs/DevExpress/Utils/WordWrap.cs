// Stands in for DevExpress.Utils.WordWrap (DevExpress WinForms suite).
namespace DevExpress.Utils
{
    public enum WordWrap { Default, Wrap, NoWrap }
}
