// Stands in for DevExpress.XtraTreeList.FilterNodeEventArgs (DevExpress WinForms suite): whether a node is shown.
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class FilterNodeEventArgs : NodeEventArgs
    {
        public FilterNodeEventArgs(TreeListNode node) : base(node) { }

        public bool Handled { get; set; }
    }
}
