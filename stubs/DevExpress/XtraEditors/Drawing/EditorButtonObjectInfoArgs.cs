// Stands in for DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs (DevExpress WinForms suite): the button pressed.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Drawing
{
    public class EditorButtonObjectInfoArgs
    {
        public EditorButtonObjectInfoArgs(EditorButton button, AppearanceObject appearance) { Button = button; Appearance = appearance; }
        public EditorButton Button { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
}
