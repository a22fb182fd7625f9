// Stands in for DevExpress.Utils.Menu.DXPopupMenu (DevExpress WinForms suite): shown as a ContextMenuStrip.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXPopupMenu : DXSubMenuItem, IDXDropDownControl
    {
        private ContextMenuStrip strip;

        public DXPopupMenu() { }

        public void Show(Control control, Point location)
        {
            Hide();
            strip = new ContextMenuStrip();
            Fill(strip.Items, Items);
            strip.Show(control, location);
        }

        public void Hide()
        {
            if (strip != null) { strip.Close(); strip = null; }
        }

        public bool Visible { get { return strip != null && strip.Visible; } }
    }
}
