// Stands in for DevExpress.Utils.BaseToolTipItem (DevExpress WinForms suite).
namespace DevExpress.Utils
{
    public class BaseToolTipItem
    {
        public virtual string GetText() { return ""; }
    }
}
