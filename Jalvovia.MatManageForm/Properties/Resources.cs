/*
 * Gives typed access to this assembly's embedded resources, with one property per stored button
 * image, all read through a single shared ResourceManager.
 */
namespace Jalvovia.MatManageForm.Properties
{
    /// <summary>
    /// 强类型资源类：按键名从 Jalvovia.MatManageForm.Properties.Resources 取按钮图片
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is created on first use and then reused for every later lookup.
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("Jalvovia.MatManageForm.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap btOk_Image
        {
            // GetObject returns null for a missing key, and casting null to Bitmap yields null
            // rather than throwing.
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("btOk_Image"); }
        }

        internal static global::System.Drawing.Bitmap simpleButton1_Image
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("simpleButton1_Image"); }
        }
    }
}
