// Stands in for DevExpress.XtraEditors.DropDownButton (DevExpress WinForms suite): a button that opens its DropDownControl
// from its arrow part; a click elsewhere raises Click.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraEditors
{
    public class DropDownButton : SimpleButton
    {
        private const int ArrowWidth = 16;
        private bool showArrowButton = true;

        public IDXDropDownControl DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public bool ShowArrowButton { get { return showArrowButton; } set { showArrowButton = value; Invalidate(); } }

        public void ShowDropDown()
        {
            if (DropDownControl != null) DropDownControl.Show(this, new Point(0, Height));
        }

        public void HideDropDown()
        {
            if (DropDownControl != null) DropDownControl.Hide();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && DropDownControl != null && (ActAsDropDown || (showArrowButton && e.X >= Width - ArrowWidth)))
            {
                ShowDropDown();
                return;
            }
            base.OnMouseUp(e);
        }

        protected override void OnClick(EventArgs e)
        {
            Point p = PointToClient(Cursor.Position);
            if (DropDownControl != null && (ActAsDropDown || (showArrowButton && p.X >= Width - ArrowWidth))) return;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showArrowButton) return;
            int x = Width - ArrowWidth;
            using (Pen pen = new Pen(SystemColors.ControlDark)) e.Graphics.DrawLine(pen, x, 3, x, Height - 4);
            int cx = x + ArrowWidth / 2, cy = Height / 2;
            e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(cx - 3, cy - 1), new Point(cx + 4, cy - 1), new Point(cx, cy + 3) });
        }
    }
}
