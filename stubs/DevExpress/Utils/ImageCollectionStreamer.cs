// Stands in for DevExpress.Utils.ImageCollectionStreamer (DevExpress WinForms suite): the images a designer stored.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    [Serializable]
    public class ImageCollectionStreamer
    {
        public List<Image> Images { get; } = new List<Image>();
    }
}
