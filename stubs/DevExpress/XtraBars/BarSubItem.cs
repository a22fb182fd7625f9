// Stands in for DevExpress.XtraBars.BarSubItem (DevExpress WinForms suite): a button that drops down a menu of its
// item links; Popup is raised each time the menu opens.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// MenuDrawMode is stored but never read here; in DevExpress it sets how the sub-menu draws its
    /// items' images and text.
    /// </summary>
    public class BarSubItem : BarItem
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();

        public event EventHandler Popup;

        public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
        public MenuDrawMode MenuDrawMode { get; set; }

        internal override ToolStripItem CreateViewCore(BarItemLink link, ItemViewKind kind)
        {
            ToolStripDropDownItem view = kind == ItemViewKind.Menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            view.DropDownItems.Add(new ToolStripMenuItem());
            view.DropDownOpening += delegate
            {
                if (Popup != null) Popup(this, EventArgs.Empty);
                ItemView info = (ItemView)view.Tag;
                foreach (ToolStripItem old in new System.Collections.ArrayList(view.DropDownItems)) old.Dispose();
                view.DropDownItems.Clear();
                foreach (BarItemLink sub in itemLinks)
                {
                    if (sub.BeginGroup && view.DropDownItems.Count > 0) view.DropDownItems.Add(new ToolStripSeparator());
                    view.DropDownItems.Add(sub.Item.CreateView(sub, ItemViewKind.Menu, info.Images, info.LargeImages));
                }
            };
            return view;
        }
    }
}
