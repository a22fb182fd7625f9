// Stands in for DevExpress.XtraTreeList.CellValueChangedEventArgs (DevExpress WinForms suite).
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value) : base(node)
        {
            Column = column; Value = value;
        }

        public TreeListColumn Column { get; private set; }
        public object Value { get; set; }
    }
}
