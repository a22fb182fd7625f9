// Stands in for DevExpress.XtraTreeList.TreeListAppearanceCollection (DevExpress WinForms suite): the looks of the
// tree's rows and column headers.
using DevExpress.Utils;

namespace DevExpress.XtraTreeList
{
    public class TreeListAppearanceCollection
    {
        internal TreeListAppearanceCollection(TreeList tree)
        {
            Row.Changed += delegate { tree.InvalidateRows(); };
            HeaderPanel.Changed += delegate { tree.UpdateLayout(); };
        }

        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }
}
