// Part of the DevExpress stand-in: picks an image by index out of an ImageList or a DevExpress ImageCollection.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    internal static class ImageSource
    {
        public static Image Get(object images, int index)
        {
            if (images == null || index < 0) return null;
            ImageList list = images as ImageList;
            if (list != null) return index < list.Images.Count ? list.Images[index] : null;
            DevExpress.Utils.ImageCollection collection = images as DevExpress.Utils.ImageCollection;
            if (collection != null) return index < collection.Images.Count ? collection.Images[index] : null;
            return null;
        }
    }
}
