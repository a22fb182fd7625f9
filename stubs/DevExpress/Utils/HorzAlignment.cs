// Stands in for DevExpress.Utils.HorzAlignment (DevExpress WinForms suite).
namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
}
