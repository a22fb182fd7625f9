// Stands in for DevExpress.XtraBars.BarButtonItem (DevExpress WinForms suite): a push button.
namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
    }
}
