// Stands in for stdole.StdFont, the OLE font object: here it carries the Windows Forms font that a control
// is given or gives back through IFontDisp.
namespace stdole
{
    public class StdFont : IFontDisp
    {
        public StdFont(System.Drawing.Font font)
        {
            Font = font;
        }

        public System.Drawing.Font Font { get; private set; }
    }
}
