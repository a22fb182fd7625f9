//------------------------------------------------------------------------------
// Strongly typed access to the pictures in Resources.resx (blank placeholders).
//------------------------------------------------------------------------------

namespace Main.Properties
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
                    resourceMan = new global::System.Resources.ResourceManager("Main.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap success1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("success1", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap fail1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("fail1", resourceCulture))); }
        }
    }
}
