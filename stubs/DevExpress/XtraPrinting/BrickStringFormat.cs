// Stands in for DevExpress.XtraPrinting.BrickStringFormat (DevExpress WinForms suite): how a printed text is aligned.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class BrickStringFormat
    {
        public BrickStringFormat(StringAlignment alignment) { Alignment = alignment; }

        public StringAlignment Alignment { get; private set; }
    }
}
