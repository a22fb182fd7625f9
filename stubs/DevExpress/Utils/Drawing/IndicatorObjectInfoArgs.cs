// Stands in for DevExpress.Utils.Drawing.IndicatorObjectInfoArgs (DevExpress WinForms suite): a row indicator cell.
namespace DevExpress.Utils.Drawing
{
    public class IndicatorObjectInfoArgs : StyleObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; } = -1;
        public bool IsRowIndicator { get; set; } = true;
    }
}
