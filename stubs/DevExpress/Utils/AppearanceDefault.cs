// Stands in for DevExpress.Utils.AppearanceDefault (DevExpress WinForms suite): a preset of colours and alignment.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    public class AppearanceDefault
    {
        public AppearanceDefault() { }

        public AppearanceDefault(Color foreColor, Color backColor)
        {
            ForeColor = foreColor; BackColor = backColor;
        }

        public AppearanceDefault(Color foreColor, Color backColor, Font font) : this(foreColor, backColor) { Font = font; }

        public AppearanceDefault(Color foreColor, Color backColor, HorzAlignment hAlignment) : this(foreColor, backColor)
        {
            HAlignment = hAlignment;
        }

        public AppearanceDefault(Color foreColor, Color backColor, HorzAlignment hAlignment, VertAlignment vAlignment, Font font)
            : this(foreColor, backColor, hAlignment)
        {
            VAlignment = vAlignment; Font = font;
        }

        public AppearanceDefault(Color foreColor, Color backColor, Color borderColor, Color backColor2, LinearGradientMode gradientMode)
            : this(foreColor, backColor)
        {
            BorderColor = borderColor; BackColor2 = backColor2; GradientMode = gradientMode;
        }

        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public LinearGradientMode GradientMode { get; set; }
    }
}
