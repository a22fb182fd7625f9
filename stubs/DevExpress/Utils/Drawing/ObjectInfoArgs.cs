// Stands in for DevExpress.Utils.Drawing.ObjectInfoArgs (DevExpress WinForms suite): what a painted part is.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public class ObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics { get { return Cache == null ? null : Cache.Graphics; } }
        public ObjectState State { get; set; }
    }
}
