// Stands in for DevExpress.XtraEditors.PanelControl (DevExpress WinForms suite): a Windows Forms panel with a border style
// and appearance.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Appearance.Changed += delegate { OnAppearanceChanged(); };
            LookAndFeel = new UserLookAndFeel(this);
            Padding = new Padding(2);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        [Browsable(false)]
        public UserLookAndFeel LookAndFeel { get; private set; }

        public Image ContentImage { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                Padding = value == BorderStyles.NoBorder ? new Padding(0) : new Padding(2);
                Invalidate();
            }
        }

        protected virtual void OnAppearanceChanged()
        {
            if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (Appearance.IsFontSet) Font = Appearance.Font;
            Invalidate();
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // ContentImageAlignment is ignored: the image is stretched over the whole panel, not
            // placed by that alignment as in DevExpress.
            if (ContentImage != null) e.Graphics.DrawImage(ContentImage, ClientRectangle);
            // Every style but NoBorder gets the same plain ControlDark line here, not the look of
            // its own style.
            if (borderStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }
}
