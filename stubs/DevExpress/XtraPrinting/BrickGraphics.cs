// Stands in for DevExpress.XtraPrinting.BrickGraphics (DevExpress WinForms suite): what a report area is drawn with;
// the texts drawn are kept for the page that prints them.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class BrickGraphics
    {
        internal readonly List<KeyValuePair<RectangleF, string>> Texts = new List<KeyValuePair<RectangleF, string>>();

        public BrickGraphics(SizeF clientPageSize) { ClientPageSize = clientPageSize; Font = System.Windows.Forms.Control.DefaultFont; }

        public BrickStringFormat StringFormat { get; set; }
        public Font Font { get; set; }
        public SizeF ClientPageSize { get; private set; }

        public void DrawString(string text, Color foreColor, RectangleF rect, BorderSide sides)
        {
            Texts.Add(new KeyValuePair<RectangleF, string>(rect, text));
        }
    }
}
