// Stands in for DevExpress.XtraBars.Ribbon.RibbonStatusBar (DevExpress WinForms suite): a status strip docked at
// the bottom of the form showing its item links.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonStatusBar : Control
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();
        private readonly StatusStrip strip = new StatusStrip();

        public RibbonStatusBar()
        {
            strip.Dock = DockStyle.Fill;
            strip.SizingGrip = false;
            Controls.Add(strip);
            Dock = DockStyle.Bottom;
            Height = 26;
            itemLinks.Changed += delegate { UpdateView(); };
        }

        public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
        /// <summary>
        /// Setting this only stores the ribbon; the status items pick up its Images the next time
        /// ItemLinks changes.
        /// </summary>
        public RibbonControl Ribbon { get; set; }

        private void UpdateView()
        {
            foreach (ToolStripItem old in new System.Collections.ArrayList(strip.Items)) old.Dispose();
            strip.Items.Clear();
            foreach (BarItemLink link in itemLinks)
                strip.Items.Add(link.Item.CreateView(link, ItemViewKind.Status, Ribbon != null ? Ribbon.Images : null, null));
        }
    }
}
