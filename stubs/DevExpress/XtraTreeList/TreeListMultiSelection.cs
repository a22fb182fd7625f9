// Stands in for DevExpress.XtraTreeList.TreeListMultiSelection (DevExpress WinForms suite): the selected nodes; without
// multi-selection it holds the focused node.
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeListMultiSelection : IEnumerable
    {
        private readonly TreeList tree;

        internal TreeListMultiSelection(TreeList tree) { this.tree = tree; }

        internal List<TreeListNode> Nodes { get { return tree.SelectedNodes(); } }

        public int Count { get { return Nodes.Count; } }
        public TreeListNode this[int index] { get { return Nodes[index]; } }
        public bool Contains(TreeListNode node) { return Nodes.Contains(node); }
        public void Add(TreeListNode node) { tree.SetNodeSelected(node, true); }
        public void Remove(TreeListNode node) { tree.SetNodeSelected(node, false); }
        public void Clear() { tree.ClearSelection(); }
        public void Set(TreeListNode node) { tree.ClearSelection(); tree.SetNodeSelected(node, true); }
        public IEnumerator GetEnumerator() { return Nodes.GetEnumerator(); }
    }
}
