// Stands in for DevExpress.XtraBars.Ribbon.Gallery.InRibbonGallery (DevExpress WinForms suite): the entries of a gallery item.
namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public class InRibbonGallery
    {
        private readonly GalleryItemGroupCollection groups = new GalleryItemGroupCollection();

        public GalleryItemGroupCollection Groups { get { return groups; } }
        public object Images { get; set; }
        public object HoverImages { get; set; }
        public bool ShowItemText { get; set; }
    }
}
