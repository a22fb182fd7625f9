// Stands in for DevExpress.XtraBars.Ribbon.GalleryItem (DevExpress WinForms suite): one entry of a gallery.
namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItem
    {
        public string Caption { get; set; }
        public string Description { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
    }
}
