// Stands in for DevExpress.XtraTreeList.CustomDrawNodeIndicatorEventArgs (DevExpress WinForms suite): a row's
// indicator cell about to be painted; its ObjectArgs carry the text shown in it.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class CustomDrawNodeIndicatorEventArgs : CustomDrawEventArgs
    {
        public CustomDrawNodeIndicatorEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, TreeListNode node,
            ObjectInfoArgs objectArgs, int imageIndex)
            : base(cache, bounds, appearance)
        {
            Node = node; ObjectArgs = objectArgs; ImageIndex = imageIndex;
        }

        public TreeListNode Node { get; private set; }
        public ObjectInfoArgs ObjectArgs { get; private set; }
        public int ImageIndex { get; set; }
    }
}
