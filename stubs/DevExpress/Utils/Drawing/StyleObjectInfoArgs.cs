// Stands in for DevExpress.Utils.Drawing.StyleObjectInfoArgs (DevExpress WinForms suite).
namespace DevExpress.Utils.Drawing
{
    public class StyleObjectInfoArgs : ObjectInfoArgs
    {
        public AppearanceObject Appearance { get; set; }
    }
}
