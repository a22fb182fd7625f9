// Stands in for DevExpress.XtraBars.BarLargeButtonItem (DevExpress WinForms suite): a button with its image above its caption.
namespace DevExpress.XtraBars
{
    public class BarLargeButtonItem : BarButtonItem
    {
        internal override bool IsLargeButton { get { return true; } }
    }
}
