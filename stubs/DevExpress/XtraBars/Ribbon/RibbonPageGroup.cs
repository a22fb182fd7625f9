// Stands in for DevExpress.XtraBars.Ribbon.RibbonPageGroup (DevExpress WinForms suite): a captioned group of buttons
// on a ribbon page, one for each item link; clicking a button raises the item's ItemClick.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroup : Component
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();
        private readonly Panel view = new Panel();
        private readonly ToolStrip strip = new ToolStrip();
        private readonly Label caption = new Label();
        private string text = "";
        private bool visible = true;

        public RibbonPageGroup()
        {
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Dock = DockStyle.Fill;
            strip.CanOverflow = false;
            strip.AutoSize = false;
            caption.Dock = DockStyle.Bottom;
            caption.Height = 16;
            caption.TextAlign = ContentAlignment.MiddleCenter;
            caption.ForeColor = SystemColors.GrayText;
            view.Height = 92;
            view.Margin = new Padding(2, 0, 2, 0);
            view.BorderStyle = BorderStyle.FixedSingle;
            view.Controls.Add(strip);
            view.Controls.Add(caption);
            itemLinks.Changed += delegate { UpdateView(); };
        }

        public RibbonPageGroup(string text) : this() { Text = text; }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string KeyTip { get; set; }
        /// <summary>
        /// ImageIndex, AllowMinimize and AllowTextClipping are only stored; DevExpress shows the
        /// group's image when the group is collapsed.
        /// </summary>
        public int ImageIndex { get; set; }
        public bool AllowMinimize { get; set; }
        public bool AllowTextClipping { get; set; }
        public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
        public RibbonPage Page { get; internal set; }

        public string Text { get { return text; } set { text = value ?? ""; caption.Text = text; UpdateWidth(); } }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (Page != null) Page.LayoutGroups(); }
        }

        internal Control View { get { return view; } }

        // Rebuilds the group's buttons from its links.
        internal void UpdateView()
        {
            foreach (ToolStripItem old in new System.Collections.ArrayList(strip.Items)) old.Dispose();
            strip.Items.Clear();
            RibbonControl ribbon = Page != null ? Page.Ribbon : null;
            object images = ribbon != null ? ribbon.Images : null;
            object largeImages = ribbon != null ? ribbon.LargeImages ?? ribbon.Images : null;
            foreach (BarItemLink link in itemLinks)
            {
                if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                bool large = (link.Item.RibbonStyle & RibbonItemStyles.Large) != 0 || link.Item is BarLargeButtonItem;
                ToolStripItem button = link.Item.CreateView(link, large ? ItemViewKind.Large : ItemViewKind.Small, images, largeImages);
                button.AutoSize = true;
                strip.Items.Add(button);
            }
            UpdateWidth();
        }

        private void UpdateWidth()
        {
            int width = 4;
            foreach (ToolStripItem item in strip.Items) if (item.Available) width += item.GetPreferredSize(Size.Empty).Width + item.Margin.Horizontal;
            width = System.Math.Max(width, TextRenderer.MeasureText(text, caption.Font).Width + 12);
            view.Width = System.Math.Max(width, 60);
        }
    }
}
