// Stands in for DevExpress.XtraBars.RibbonGalleryBarItem (DevExpress WinForms suite): an item that drops down its
// gallery's entries.
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;

namespace DevExpress.XtraBars
{
    public class RibbonGalleryBarItem : BarItem
    {
        private readonly InRibbonGallery gallery = new InRibbonGallery();

        public InRibbonGallery Gallery { get { return gallery; } }

        internal override ToolStripItem CreateViewCore(BarItemLink link, ItemViewKind kind)
        {
            ToolStripDropDownButton view = new ToolStripDropDownButton();
            view.DropDownOpening += delegate
            {
                view.DropDownItems.Clear();
                // Entries are plain menu items and raise no gallery ItemClick, unlike DevExpress.
                foreach (GalleryItemGroup group in gallery.Groups)
                    foreach (GalleryItem item in group.Items)
                        view.DropDownItems.Add(new ToolStripMenuItem(item.Caption, ImageSource.Get(gallery.Images, item.ImageIndex)));
            };
            view.DropDownItems.Add(new ToolStripMenuItem());
            return view;
        }
    }
}
