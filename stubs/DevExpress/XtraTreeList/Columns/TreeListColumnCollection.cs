// Stands in for DevExpress.XtraTreeList.Columns.TreeListColumnCollection (DevExpress WinForms suite): the tree's
// columns, found by index or field name.
using System.Collections.ObjectModel;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        private readonly TreeList tree;

        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }

        public TreeList TreeList { get { return tree; } }

        public TreeListColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public int VisibleCount
        {
            get { int count = 0; foreach (TreeListColumn column in this) if (column.Visible) count++; return count; }
        }

        internal TreeListColumn ColumnByFieldName(string fieldName)
        {
            foreach (TreeListColumn column in this) if (string.Equals(column.FieldName, fieldName, System.StringComparison.OrdinalIgnoreCase)) return column;
            return null;
        }

        public void AddRange(TreeListColumn[] columns)
        {
            tree.BeginUpdate();
            foreach (TreeListColumn column in columns) Add(column);
            tree.EndUpdate();
        }

        protected override void InsertItem(int index, TreeListColumn item)
        {
            base.InsertItem(index, item);
            item.TreeList = tree;
            tree.OnColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].TreeList = null;
            base.RemoveItem(index);
            tree.OnColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (TreeListColumn column in this) column.TreeList = null;
            base.ClearItems();
            tree.OnColumnsChanged();
        }
    }
}
