// Stands in for DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs (DevExpress WinForms suite): a cell about to be
// painted; a handler may change its appearance or text, or paint it itself and set Handled.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class CustomDrawNodeCellEventArgs : CustomDrawEventArgs
    {
        public CustomDrawNodeCellEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, TreeListNode node,
            TreeListColumn column, object cellValue, string cellText, bool focused)
            : base(cache, bounds, appearance)
        {
            Node = node; Column = column; CellValue = cellValue; CellText = cellText; Focused = focused;
        }

        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string CellText { get; set; }
        public bool Focused { get; private set; }
    }
}
