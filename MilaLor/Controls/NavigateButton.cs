/*
 * Draws the three parts in one control and maps a left-button press to a part by its X coordinate
 * alone. Each enable flag both greys its part in OnPaint and gates its event in OnMouseDown, and
 * each setter invalidates so the look changes at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MilaLor.Controls
{
    /// <summary>
    /// Back and forward buttons with a drop-down arrow for the history, in one control: the left
    /// part goes back, the middle part goes forward, the narrow right part drops the history down.
    /// A disabled part is drawn grey and raises nothing.
    /// </summary>
    public class NavigateButton : Control
    {
        public event EventHandler<MouseEventArgs> BackwardButtonClicked;
        public event EventHandler<MouseEventArgs> ForwardButtonClicked;
        public event EventHandler<MouseEventArgs> DrawdownButtonClicked;

        public NavigateButton()
        {
            // Double buffering avoids flicker when the control repaints after a flag changes.
            base.DoubleBuffered = true;
        }

        public NavigateButton(IContainer container)
            : this()
        {
            container.Add(this);
        }

        private bool backwardEnable;
        public bool BackwardEnable
        {
            get { return backwardEnable; }
            set { backwardEnable = value; Invalidate(); }
        }

        private bool forwardEnable;
        public bool ForwardEnable
        {
            get { return forwardEnable; }
            set { forwardEnable = value; Invalidate(); }
        }

        private bool dropdownEnable;
        public bool DropdownEnable
        {
            get { return dropdownEnable; }
            set { dropdownEnable = value; Invalidate(); }
        }

        private ContextMenuStrip dropdownMenu;
        public ContextMenuStrip DropdownMenu
        {
            get { return dropdownMenu; }
            set { dropdownMenu = value; }
        }

        private int ButtonWidth
        {
            // Each round button is square, at most the control's height, leaving 16 pixels on the
            // right for the arrow. Example: width 80, height 24 gives min(24, 32) = 24, so back
            // covers x 0–23, forward 24–47 and the drop-down part starts at 48.
            get { return Math.Min(Height, (Width - 16) / 2); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only the left button triggers any part.
            if (e.Button != MouseButtons.Left) return;
            if (e.X < ButtonWidth)
            {
                if (backwardEnable && BackwardButtonClicked != null) BackwardButtonClicked(this, e);
            }
            else if (e.X < 2 * ButtonWidth)
            {
                if (forwardEnable && ForwardButtonClicked != null) ForwardButtonClicked(this, e);
            }
            else if (dropdownEnable)
            {
                // The event is raised even when no menu is set; the menu, if any, opens under the
                // control's bottom-left corner.
                if (DrawdownButtonClicked != null) DrawdownButtonClicked(this, e);
                if (dropdownMenu != null) dropdownMenu.Show(this, new Point(0, Height));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            // Two pixels smaller than the button so each circle has a one-pixel margin on either
            // side.
            int w = ButtonWidth - 2;
            DrawArrow(g, new Rectangle(1, (Height - w) / 2, w, w), true, backwardEnable);
            DrawArrow(g, new Rectangle(ButtonWidth + 1, (Height - w) / 2, w, w), false, forwardEnable);

            // The drop-down triangle starts 3 pixels past the forward button and is 8 wide and 5
            // tall, placed around the vertical middle.
            int x = 2 * ButtonWidth + 3, y = Height / 2 - 2;
            using (Brush brush = new SolidBrush(dropdownEnable ? Color.Black : Color.Gray))
            {
                g.FillPolygon(brush, new[] { new Point(x, y), new Point(x + 8, y), new Point(x + 4, y + 5) });
            }
        }

        private static void DrawArrow(Graphics g, Rectangle circle, bool left, bool enabled)
        {
            using (Brush back = new SolidBrush(enabled ? Color.SteelBlue : Color.LightGray))
            {
                g.FillEllipse(back, circle);
            }
            // The arrow reaches a quarter of the circle's width from its centre; for a 22-pixel
            // circle, d = 5.
            int cx = circle.X + circle.Width / 2, cy = circle.Y + circle.Height / 2, d = circle.Width / 4;
            Point[] arrow = left
                ? new[] { new Point(cx + d, cy - d), new Point(cx - d, cy), new Point(cx + d, cy + d) }
                : new[] { new Point(cx - d, cy - d), new Point(cx + d, cy), new Point(cx - d, cy + d) };
            g.FillPolygon(Brushes.White, arrow);
        }
    }
}
