// Stands in for DevExpress.XtraPivotGrid.PivotCustomDrawCellEventArgs (DevExpress WinForms suite): a data cell about to be painted.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraPivotGrid
{
    public class PivotCustomDrawCellEventArgs : PivotCellEventArgs
    {
        public PivotCustomDrawCellEventArgs(PivotGridField dataField, object value, Graphics graphics,
            Rectangle bounds, AppearanceObject appearance, string displayText)
            : base(dataField, value)
        {
            Graphics = graphics; Bounds = bounds; Appearance = appearance; DisplayText = displayText;
        }

        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
    }
}
