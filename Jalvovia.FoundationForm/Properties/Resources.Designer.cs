//------------------------------------------------------------------------------
// Strongly typed access to the images in Resources.resx (blank placeholders).
//------------------------------------------------------------------------------

namespace Jalvovia.FoundationForm.Properties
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
                    resourceMan = new global::System.Resources.ResourceManager("Jalvovia.FoundationForm.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap find
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("find", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Insert
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Insert", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap copy
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("copy", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Edit
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Edit", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap del
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("del", resourceCulture))); }
        }
    }
}
