// Stands in for DevExpress.Utils.HKeyPrefix (DevExpress WinForms suite).
namespace DevExpress.Utils
{
    public enum HKeyPrefix { Default, None, Show, Hide }
}
