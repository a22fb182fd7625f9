// Stands in for DevExpress.Utils.ToolTipSeparatorItem (DevExpress WinForms suite).
namespace DevExpress.Utils
{
    public class ToolTipSeparatorItem : BaseToolTipItem
    {
        public override string GetText() { return "—"; }
    }
}
