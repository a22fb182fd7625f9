// Stands in for DevExpress.XtraTreeList.Nodes.TreeListNodes (DevExpress WinForms suite): the child nodes of a node,
// or the tree's root nodes.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : IEnumerable<TreeListNode>, IEnumerable
    {
        private readonly List<TreeListNode> list = new List<TreeListNode>();

        internal TreeListNodes(TreeList tree, TreeListNode parent) { TreeList = tree; ParentNode = parent; }

        public TreeList TreeList { get; private set; }
        public TreeListNode ParentNode { get; private set; }
        public int Count { get { return list.Count; } }
        public TreeListNode this[int index] { get { return list[index]; } }

        public int IndexOf(TreeListNode node) { return list.IndexOf(node); }
        public bool Contains(TreeListNode node) { return list.Contains(node); }

        // Appends an unbound node under this collection's parent.
        public TreeListNode Add(object nodeData) { return TreeList.AppendNode(nodeData, ParentNode); }

        public void Remove(TreeListNode node) { TreeList.DeleteNode(node); }

        public void Clear()
        {
            if (ParentNode == null) TreeList.ClearNodes();
            else foreach (TreeListNode node in list.ToArray()) TreeList.DeleteNode(node);
        }

        internal void AddInternal(TreeListNode node) { node.Owner = this; list.Add(node); }
        internal void RemoveInternal(TreeListNode node) { list.Remove(node); }
        internal void ClearInternal() { list.Clear(); }

        public IEnumerator<TreeListNode> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}
