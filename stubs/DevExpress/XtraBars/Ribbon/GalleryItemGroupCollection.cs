// Stands in for DevExpress.XtraBars.Ribbon.GalleryItemGroupCollection (DevExpress WinForms suite).
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        public void AddRange(GalleryItemGroup[] groups) { foreach (GalleryItemGroup group in groups) Add(group); }
    }
}
