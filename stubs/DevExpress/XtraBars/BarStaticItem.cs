// Stands in for DevExpress.XtraBars.BarStaticItem (DevExpress WinForms suite): a text shown on a bar or status bar.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public int Width { get; set; }

        internal override ToolStripItem CreateViewCore(BarItemLink link, ItemViewKind kind)
        {
            ToolStripLabel label = new ToolStripLabel();
            label.Click += delegate { OnClick(link); };
            return label;
        }
    }
}
