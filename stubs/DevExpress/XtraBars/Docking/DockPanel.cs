// Stands in for DevExpress.XtraBars.Docking.DockPanel (DevExpress WinForms suite): a captioned panel docked to a side
// of the form; an auto-hidden panel shows only as a tab in its auto-hide container and opens when that tab is clicked.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanel : Panel
    {
        private readonly Label caption = new Label();
        private DockingStyle dock = DockingStyle.Left;
        private DockVisibility visibility = DockVisibility.Visible;

        public DockPanel()
        {
            caption.Dock = System.Windows.Forms.DockStyle.Top;
            caption.Height = 20;
            caption.BackColor = SystemColors.ActiveCaption;
            caption.ForeColor = SystemColors.ActiveCaptionText;
            caption.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(caption);
        }

        public Guid ID { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }

        public override string Text { get { return caption.Text; } set { caption.Text = value; base.Text = value; } }

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                switch (value)
                {
                    case DockingStyle.Top: base.Dock = System.Windows.Forms.DockStyle.Top; break;
                    case DockingStyle.Bottom: base.Dock = System.Windows.Forms.DockStyle.Bottom; break;
                    case DockingStyle.Left: base.Dock = System.Windows.Forms.DockStyle.Left; break;
                    case DockingStyle.Right: base.Dock = System.Windows.Forms.DockStyle.Right; break;
                    case DockingStyle.Fill: base.Dock = System.Windows.Forms.DockStyle.Fill; break;
                    // Float only undocks the panel where it is; DevExpress moves a floating panel
                    // into a window of its own.
                    default: base.Dock = System.Windows.Forms.DockStyle.None; break;
                }
            }
        }

        public DockVisibility Visibility
        {
            get { return visibility; }
            // AutoHide only hides the panel and refreshes the tabs of a container it already sits
            // in; DevExpress moves the panel into an auto-hide container itself.
            set
            {
                visibility = value;
                Visible = value == DockVisibility.Visible;
                AutoHideContainer container = Parent as AutoHideContainer;
                if (container != null) container.UpdateTabs();
            }
        }
    }
}
