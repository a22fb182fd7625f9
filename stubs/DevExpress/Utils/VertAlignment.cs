// Stands in for DevExpress.Utils.VertAlignment (DevExpress WinForms suite).
namespace DevExpress.Utils
{
    public enum VertAlignment { Default, Top, Center, Bottom }
}
