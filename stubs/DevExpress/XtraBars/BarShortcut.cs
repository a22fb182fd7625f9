// Stands in for DevExpress.XtraBars.BarShortcut (DevExpress WinForms suite): the keys that click an item.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }

        public Keys Key { get; private set; }

        public override string ToString() { return Key == Keys.None ? "" : Key.ToString(); }
    }
}
