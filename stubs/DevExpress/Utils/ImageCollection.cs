// Stands in for DevExpress.Utils.ImageCollection (DevExpress WinForms suite): a list of images for buttons and menus.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly List<Image> images = new List<Image>();

        public ImageCollection() { }
        public ImageCollection(IContainer container) : this() { if (container != null) container.Add(this); }

        public List<Image> Images { get { return images; } }
        public Size ImageSize { get; set; } = new Size(16, 16);

        public ImageCollectionStreamer ImageStream
        {
            get { ImageCollectionStreamer s = new ImageCollectionStreamer(); s.Images.AddRange(images); return s; }
            set { images.Clear(); if (value != null) images.AddRange(value.Images); }
        }

        public void AddImage(Image image) { images.Add(image); }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
