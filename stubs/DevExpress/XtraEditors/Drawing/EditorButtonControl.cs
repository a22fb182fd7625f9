// Part of the DevExpress stand-in: the Windows Forms button that shows one EditorButton of a button edit; it takes no focus.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Drawing
{
    public class EditorButtonControl : Button
    {
        public EditorButtonControl(EditorButton button)
        {
            EditorButton = button;
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Dock = button.IsLeft ? DockStyle.Left : DockStyle.Right;
            Width = button.Width > 0 ? button.Width : 18;
            Image = button.Image;
            Enabled = button.Enabled;
            BackColor = SystemColors.Control;
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderColor = SystemColors.ControlDark;
            Padding = new Padding(0);
            Margin = new Padding(0);
            if (Image == null && button.Caption.Length > 0)
            {
                Text = button.Caption;
                Width = System.Math.Max(Width, TextRenderer.MeasureText(Text, Font).Width + 6);
            }
        }

        public EditorButton EditorButton { get; private set; }

        // Buttons without caption or image show a sign for their kind.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Image != null || Text.Length > 0) return;
            Graphics g = e.Graphics;
            Brush brush = Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText;
            int cx = Width / 2, cy = Height / 2;
            switch (EditorButton.Kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown:
                    g.FillPolygon(brush, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) });
                    break;
                case ButtonPredefines.Up: case ButtonPredefines.SpinUp:
                    g.FillPolygon(brush, new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 2) });
                    break;
                case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: case ButtonPredefines.Undo:
                    g.FillPolygon(brush, new[] { new Point(cx + 2, cy - 4), new Point(cx + 2, cy + 4), new Point(cx - 2, cy) });
                    break;
                case ButtonPredefines.Right: case ButtonPredefines.SpinRight: case ButtonPredefines.Redo:
                    g.FillPolygon(brush, new[] { new Point(cx - 2, cy - 4), new Point(cx - 2, cy + 4), new Point(cx + 2, cy) });
                    break;
                case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear:
                    using (Pen p = new Pen(brush, 2)) { g.DrawLine(p, cx - 3, cy - 3, cx + 3, cy + 3); g.DrawLine(p, cx - 3, cy + 3, cx + 3, cy - 3); }
                    break;
                case ButtonPredefines.Plus: case ButtonPredefines.Minus:
                    using (Pen p = new Pen(brush, 2))
                    {
                        g.DrawLine(p, cx - 4, cy, cx + 4, cy);
                        if (EditorButton.Kind == ButtonPredefines.Plus) g.DrawLine(p, cx, cy - 4, cx, cy + 4);
                    }
                    break;
                case ButtonPredefines.OK:
                    using (Pen p = new Pen(brush, 2)) g.DrawLines(p, new[] { new Point(cx - 4, cy), new Point(cx - 1, cy + 3), new Point(cx + 4, cy - 3) });
                    break;
                case ButtonPredefines.Glyph:
                    break;
                default:
                    for (int i = -1; i <= 1; i++) g.FillRectangle(brush, cx + i * 4 - 1, cy + 1, 2, 2);
                    break;
            }
        }
    }
}
