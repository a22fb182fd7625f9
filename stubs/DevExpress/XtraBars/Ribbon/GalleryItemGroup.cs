// Stands in for DevExpress.XtraBars.Ribbon.GalleryItemGroup (DevExpress WinForms suite): a captioned set of gallery entries.
namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemGroup
    {
        private readonly GalleryItemCollection items = new GalleryItemCollection();

        public string Caption { get; set; }
        public GalleryItemCollection Items { get { return items; } }
    }
}
