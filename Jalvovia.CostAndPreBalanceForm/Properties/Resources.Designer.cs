//------------------------------------------------------------------------------
// Strongly typed access to the images in Resources.resx (blank placeholders).
//------------------------------------------------------------------------------

namespace Jalvovia.CostAndPreBalanceForm.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("Jalvovia.CostAndPreBalanceForm.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap find7
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("find7"); }
        }
    }
}
