// Stands in for DevExpress.Utils.DefaultBoolean (DevExpress WinForms suite).
namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
}
