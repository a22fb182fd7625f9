// Stands in for DevExpress.XtraTreeList.CustomDrawFooterCellEventArgs (DevExpress WinForms suite): a summary footer
// cell about to be painted.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList
{
    public class CustomDrawFooterCellEventArgs : CustomDrawEventArgs
    {
        public CustomDrawFooterCellEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, TreeListColumn column,
            string text)
            : base(cache, bounds, appearance)
        {
            Column = column; Text = text;
        }

        public TreeListColumn Column { get; private set; }
        public string Text { get; set; }
    }
}
