// Stands in for DevExpress.Utils.EditorShowMode (DevExpress WinForms suite).
namespace DevExpress.Utils
{
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
}
