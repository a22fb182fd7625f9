// Stands in for DevExpress.XtraBars.Bar (DevExpress WinForms suite): a toolbar of its manager, shown as a ToolStrip
// in the dock control of its side with a button for each of its links.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class Bar
    {
        private readonly LinksInfo linksPersistInfo = new LinksInfo();
        private readonly BarOptions optionsBar = new BarOptions();
        private readonly AppearanceObject appearance = new AppearanceObject();
        private BarDockStyle dockStyle = BarDockStyle.Top;
        private bool visible = true;
        private string text = "";

        public Bar() { linksPersistInfo.Changed += delegate { Invalidate(); }; }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        /// <summary>
        /// DockCol, DockRow and FloatLocation are stored but ignored here: bars stack in list order
        /// and a floating bar is not shown, unlike DevExpress.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public Point FloatLocation { get; set; }
        public int BarItemHorzIndent { get; set; }
        public int BarItemVertIndent { get; set; }
        public BarOptions OptionsBar { get { return optionsBar; } }
        public AppearanceObject Appearance { get { return appearance; } }
        public LinksInfo LinksPersistInfo { get { return linksPersistInfo; } }

        public string Text { get { return text; } set { text = value ?? ""; } }
        public BarDockStyle DockStyle { get { return dockStyle; } set { dockStyle = value; Invalidate(); } }
        public bool Visible { get { return visible; } set { visible = value; Invalidate(); } }

        private void Invalidate() { if (Manager != null) Manager.UpdateBars(); }

        internal ToolStrip CreateToolStrip()
        {
            ToolStrip strip = new ToolStrip();
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Text = text;
            strip.CanOverflow = true;
            if (optionsBar.MultiLine) strip.LayoutStyle = ToolStripLayoutStyle.Flow;
            if (!appearance.BackColor.IsEmpty) strip.BackColor = appearance.BackColor;
            if (appearance.IsFontSet) strip.Font = appearance.Font;
            if (dockStyle == BarDockStyle.Left || dockStyle == BarDockStyle.Right) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            foreach (LinkPersistInfo info in linksPersistInfo)
            {
                if (info.Item == null) continue;
                BarItemLink link = new BarItemLink(info.Item);
                link.BeginGroup = info.BeginGroup;
                link.Visible = info.Visible;
                link.PaintStyle = info.PaintStyle;
                if (info.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                ToolStripItem view = info.Item.CreateView(link, ItemViewKind.Bar, Manager.Images, Manager.LargeImages);
                if (info.Width > 0 && view is ToolStripControlHost) view.Width = info.Width;
                strip.Items.Add(view);
            }
            return strip;
        }
    }
}
