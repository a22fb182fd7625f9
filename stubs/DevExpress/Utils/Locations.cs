// Stands in for DevExpress.Utils.Locations (DevExpress WinForms suite).
namespace DevExpress.Utils
{
    public enum Locations { Default, Top, Bottom, Left, Right }
}
