// Stands in for DevExpress.XtraEditors.GroupControl (DevExpress WinForms suite): a panel with a caption bar showing its Text.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class GroupControl : PanelControl
    {
        private bool showCaption = true;
        private Locations captionLocation;

        public GroupControl()
        {
            AppearanceCaption.Changed += delegate { UpdatePadding(); Invalidate(); };
            UpdatePadding();
        }

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public bool ShowCaption { get { return showCaption; } set { showCaption = value; UpdatePadding(); } }
        public Locations CaptionLocation { get { return captionLocation; } set { captionLocation = value; UpdatePadding(); } }

        [Browsable(true)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }

        private int CaptionHeight { get { return showCaption ? AppearanceCaption.Font.Height + 8 : 0; } }

        private void UpdatePadding()
        {
            int c = CaptionHeight;
            // Any CaptionLocation other than Bottom puts the caption bar at the top in this stub,
            // while DevExpress draws a Left or Right caption down that side of the group.
            Padding = new Padding(2, 2 + (captionLocation == Locations.Bottom ? 0 : c), 2, 2 + (captionLocation == Locations.Bottom ? c : 0));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            int h = CaptionHeight;
            Rectangle r = captionLocation == Locations.Bottom ? new Rectangle(0, Height - h, Width, h) : new Rectangle(0, 0, Width, h);
            Color back = AppearanceCaption.BackColor.IsEmpty ? SystemColors.ControlLight : AppearanceCaption.BackColor;
            using (SolidBrush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, r);
            Color fore = AppearanceCaption.ForeColor.IsEmpty ? SystemColors.ControlText : AppearanceCaption.ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Font, new Rectangle(r.X + 6, r.Y, r.Width - 12, r.Height), fore,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }
}
