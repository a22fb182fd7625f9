// Stands in for DevExpress.XtraTreeList.TreeListHitInfo (DevExpress WinForms suite): what lies under a point of the tree.
using System.Drawing;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeListHitInfo
    {
        internal TreeListHitInfo(Point point, TreeListNode node, TreeListColumn column, HitInfoType hitInfoType)
        {
            Node = node; Column = column; HitInfoType = hitInfoType;
        }

        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        internal HitInfoType HitInfoType { get; private set; }
    }
}
