// Stands in for DevExpress.XtraBars.Ribbon.GalleryItemCollection (DevExpress WinForms suite).
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemCollection : Collection<GalleryItem>
    {
        public void AddRange(GalleryItem[] items) { foreach (GalleryItem item in items) Add(item); }
    }
}
