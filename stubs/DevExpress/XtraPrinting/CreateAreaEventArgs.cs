// Stands in for DevExpress.XtraPrinting.CreateAreaEventArgs (DevExpress WinForms suite): a report area to draw.
using System;

namespace DevExpress.XtraPrinting
{
    public class CreateAreaEventArgs : EventArgs
    {
        public CreateAreaEventArgs(BrickGraphics graph) { Graph = graph; }

        public BrickGraphics Graph { get; private set; }
    }
}
