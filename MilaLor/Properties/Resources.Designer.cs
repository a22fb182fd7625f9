//------------------------------------------------------------------------------
// Strongly typed access to the images in Resources.resx (blank placeholders).
//------------------------------------------------------------------------------

namespace MilaLor.Properties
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
                    resourceMan = new global::System.Resources.ResourceManager("MilaLor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap CLOSEBLUE
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("CLOSEBLUE", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap CLOSERED
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("CLOSERED", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap FORWARDSMALL
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("FORWARDSMALL", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap FOULDEClOSED
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("FOULDEClOSED", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap HOME
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("HOME", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap PAGESMALL
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("PAGESMALL", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap PAPLESMALL
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("PAPLESMALL", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap PRINTSMALL
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("PRINTSMALL", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap PRINTVIEW
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("PRINTVIEW", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap REFRUSH
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("REFRUSH", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap RSSSMALL
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("RSSSMALL", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap SAVESMALLL
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("SAVESMALLL", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap SEARCHSMALL
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("SEARCHSMALL", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap SIDEBARSTAR
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("SIDEBARSTAR", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap SIDEBARSTAR_HOVER
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("SIDEBARSTAR_HOVER", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap STAR_SMALL
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("STAR_SMALL", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap STOP
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("STOP", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap TOOLSMALL
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("TOOLSMALL", resourceCulture))); }
        }
    }
}
