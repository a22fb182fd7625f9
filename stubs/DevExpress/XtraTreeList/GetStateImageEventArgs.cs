// Stands in for DevExpress.XtraTreeList.GetStateImageEventArgs (DevExpress WinForms suite): the image a node shows.
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class GetStateImageEventArgs : NodeEventArgs
    {
        public GetStateImageEventArgs(TreeListNode node, int imageIndex) : base(node) { NodeImageIndex = imageIndex; }

        public int NodeImageIndex { get; set; }
    }
}
