// Stands in for DevExpress.Utils.AppearanceObject (DevExpress WinForms suite): colours, font and text options
// that a control or a drawn cell uses.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject : ICloneable
    {
        private Color backColor = Color.Empty;
        private Color backColor2 = Color.Empty;
        private Color foreColor = Color.Empty;
        private Color borderColor = Color.Empty;
        private Font font;
        private Image image;
        private LinearGradientMode gradientMode = LinearGradientMode.Horizontal;
        private readonly AppearanceOptions options = new AppearanceOptions();
        private readonly TextOptions textOptions;
        private int updateCount;

        public AppearanceObject() { textOptions = new TextOptions(this); }
        public AppearanceObject(AppearanceObject source) : this() { if (source != null) Assign(source); }

        public static Font DefaultFont { get { return System.Windows.Forms.Control.DefaultFont; } }

        public event EventHandler Changed;

        public Color BackColor { get { return backColor; } set { backColor = value; options.UseBackColor = !value.IsEmpty; RaiseChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; RaiseChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; options.UseForeColor = !value.IsEmpty; RaiseChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; options.UseBorderColor = !value.IsEmpty; RaiseChanged(); } }
        public Font Font { get { return font ?? DefaultFont; } set { font = value; options.UseFont = value != null; RaiseChanged(); } }
        public Image Image { get { return image; } set { image = value; RaiseChanged(); } }
        public LinearGradientMode GradientMode { get { return gradientMode; } set { gradientMode = value; RaiseChanged(); } }
        public AppearanceOptions Options { get { return options; } }
        public TextOptions TextOptions { get { return textOptions; } }

        public bool IsFontSet { get { return font != null; } }

        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { updateCount--; RaiseChanged(); }

        internal void RaiseChanged()
        {
            if (updateCount == 0 && Changed != null) Changed(this, EventArgs.Empty);
        }

        public virtual void Assign(AppearanceObject source)
        {
            if (source == null) return;
            BeginUpdate();
            backColor = source.backColor; backColor2 = source.backColor2; foreColor = source.foreColor;
            borderColor = source.borderColor; font = source.font; image = source.image; gradientMode = source.gradientMode;
            options.UseBackColor = source.options.UseBackColor; options.UseForeColor = source.options.UseForeColor;
            options.UseFont = source.options.UseFont; options.UseTextOptions = source.options.UseTextOptions;
            options.UseBorderColor = source.options.UseBorderColor; options.UseImage = source.options.UseImage;
            textOptions.Assign(source.textOptions);
            EndUpdate();
        }

        /// <summary>
        /// Reset here keeps the Options flags and GradientMode, whereas DevExpress's Reset returns
        /// those to their defaults too.
        /// </summary>
        public virtual void Reset()
        {
            BeginUpdate();
            backColor = backColor2 = foreColor = borderColor = Color.Empty; font = null; image = null;
            textOptions.Assign(new TextOptions());
            EndUpdate();
        }

        public object Clone() { return new AppearanceObject(this); }

        public Font GetFont() { return Font; }
        public Color GetForeColor() { return foreColor.IsEmpty ? SystemColors.WindowText : foreColor; }
        public Color GetBackColor() { return backColor; }
        public StringFormat GetStringFormat() { return textOptions.GetStringFormat(); }

        public void DrawBackground(GraphicsCache cache, Rectangle bounds) { DrawBackground(cache.Graphics, cache, bounds); }

        public void DrawBackground(Graphics graphics, GraphicsCache cache, Rectangle bounds)
        {
            if (backColor.IsEmpty || bounds.Width <= 0 || bounds.Height <= 0) return;
            if (backColor2.IsEmpty)
            {
                using (SolidBrush brush = new SolidBrush(backColor)) graphics.FillRectangle(brush, bounds);
            }
            else
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(bounds, backColor, backColor2, gradientMode))
                    graphics.FillRectangle(brush, bounds);
            }
        }

        public void FillRectangle(GraphicsCache cache, Rectangle bounds) { DrawBackground(cache.Graphics, cache, bounds); }

        public void DrawString(GraphicsCache cache, string text, Rectangle bounds)
        {
            using (SolidBrush brush = new SolidBrush(GetForeColor())) DrawString(cache, text, bounds, brush);
        }

        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Brush foreBrush)
        {
            using (StringFormat format = GetStringFormat())
                cache.Graphics.DrawString(text ?? "", Font, foreBrush, bounds, format);
        }

        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Font font, Brush foreBrush, StringFormat format)
        {
            cache.Graphics.DrawString(text ?? "", font ?? Font, foreBrush, bounds, format);
        }

        public SizeF CalcTextSize(Graphics g, string text, int width)
        {
            return g.MeasureString(text ?? "", Font, width);
        }
    }
}
