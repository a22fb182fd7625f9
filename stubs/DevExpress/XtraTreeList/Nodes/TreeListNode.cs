// Stands in for DevExpress.XtraTreeList.Nodes.TreeListNode (DevExpress WinForms suite): one row of the tree. A bound
// node reads and writes the fields of its data-source record (Id is the record's index); an appended node keeps its
// own values.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private readonly TreeListNodes nodes;
        private bool expanded;
        private bool visible;
        private CheckState checkState;
        private Dictionary<int, object> values;

        internal TreeListNode(TreeList tree, int id, object record)
        {
            TreeList = tree; Id = id; Record = record;
            nodes = new TreeListNodes(tree, this);
            ImageIndex = -1;
            visible = true;
        }

        public TreeList TreeList { get; private set; }
        public int Id { get; internal set; }
        public object Tag { get; set; }
        public int ImageIndex { get; set; }
        public TreeListNodes Nodes { get { return nodes; } }
        public TreeListNode ParentNode { get { return Owner.ParentNode; } }
        public TreeListNodes Owner { get; internal set; }
        public bool HasChildren { get { return nodes.Count > 0; } }
        public bool Visible
        {
            get { return visible; }
            set { if (visible == value) return; visible = value; if (TreeList != null) TreeList.OnNodeVisibleChanged(); }
        }
        internal object Record { get; set; }
        internal bool FilteredOut { get; set; }

        public int Level { get { int level = 0; for (TreeListNode p = ParentNode; p != null; p = p.ParentNode) level++; return level; } }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                expanded = value;
                if (TreeList != null) TreeList.OnNodeExpandedChanged(this);
            }
        }

        internal void SetExpandedSilently(bool value) { expanded = value; }

        public CheckState CheckState
        {
            get { return checkState; }
            set { if (checkState != value) { checkState = value; if (TreeList != null) TreeList.InvalidateRows(); } }
        }

        public bool Checked
        {
            get { return checkState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        public bool Focused { get { return TreeList != null && TreeList.FocusedNode == this; } }
        public bool Selected
        {
            get { return TreeList != null && TreeList.Selection.Contains(this); }
            set { if (TreeList != null) TreeList.SetNodeSelected(this, value); }
        }



        public object this[object column] { get { return GetValue(column); } set { SetValue(column, value); } }

        // column is a TreeListColumn, a column index or a field name.
        public object GetValue(object column)
        {
            if (TreeList == null) return null;
            TreeListColumn col = TreeList.ResolveColumn(column);
            string field = col != null ? col.FieldName : column as string;
            if (Record != null && !string.IsNullOrEmpty(field))
            {
                System.ComponentModel.PropertyDescriptor pd = TreeList.GetProperty(field);
                if (pd != null) return pd.GetValue(Record);
            }
            object value = null;
            if (col != null && values != null) values.TryGetValue(col.AbsoluteIndex, out value);
            return value;
        }

        public void SetValue(object column, object value)
        {
            if (TreeList == null) return;
            TreeListColumn col = TreeList.ResolveColumn(column);
            string field = col != null ? col.FieldName : column as string;
            if (Record != null && !string.IsNullOrEmpty(field))
            {
                System.ComponentModel.PropertyDescriptor pd = TreeList.GetProperty(field);
                if (pd != null)
                {
                    pd.SetValue(Record, TreeList.ConvertValue(value, pd.PropertyType));
                    TreeList.InvalidateRows();
                    return;
                }
            }
            if (col == null) return;
            if (values == null) values = new Dictionary<int, object>();
            values[col.AbsoluteIndex] = value;
            TreeList.InvalidateRows();
        }

        internal void SetUnboundValue(int index, object value)
        {
            if (values == null) values = new Dictionary<int, object>();
            values[index] = value;
        }

        public string GetDisplayText(object column)
        {
            if (TreeList == null) return "";
            TreeListColumn col = TreeList.ResolveColumn(column);
            return col != null ? TreeList.GetCellDisplayText(this, col) : Convert.ToString(GetValue(column));
        }

        public void ExpandAll()
        {
            if (TreeList != null) TreeList.BeginUpdate();
            SetExpandedDeep(this, true);
            if (TreeList != null) TreeList.EndUpdate();
        }

        public void CollapseAll()
        {
            if (TreeList != null) TreeList.BeginUpdate();
            SetExpandedDeep(this, false);
            if (TreeList != null) TreeList.EndUpdate();
        }

        private static void SetExpandedDeep(TreeListNode node, bool value)
        {
            node.Expanded = value;
            foreach (TreeListNode child in node.nodes) SetExpandedDeep(child, value);
        }

        internal bool HasAsParent(TreeListNode node)
        {
            for (TreeListNode p = ParentNode; p != null; p = p.ParentNode) if (p == node) return true;
            return false;
        }

        internal void Detach() { TreeList = null; foreach (TreeListNode child in nodes) child.Detach(); }
    }
}
