// Stands in for DevExpress.Utils.ToolTipTitleItem (DevExpress WinForms suite).
namespace DevExpress.Utils
{
    public class ToolTipTitleItem : ToolTipItem
    {
    }
}
