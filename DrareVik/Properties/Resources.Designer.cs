//------------------------------------------------------------------------------
// Strongly typed access to the images in Resources.resx (blank placeholders).
//------------------------------------------------------------------------------

namespace DrareVik.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("DrareVik.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap FenbevoApplication
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("FenbevoApplication", resourceCulture))); }
        }
    }
}
