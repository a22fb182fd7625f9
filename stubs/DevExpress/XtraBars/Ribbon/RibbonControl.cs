// Stands in for DevExpress.XtraBars.Ribbon.RibbonControl (DevExpress WinForms suite): a strip docked at the top of
// its form with the quick access toolbar and page header links above a tab for each page; each page shows its groups
// of buttons.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : Control, System.ComponentModel.ISupportInitialize
    {
        private readonly RibbonPageCollection pages = new RibbonPageCollection();
        private readonly BarItems items = new BarItems(null);
        private readonly BarItemLinkCollection pageHeaderItemLinks = new BarItemLinkCollection();
        private readonly RibbonQuickAccessToolbar toolbar = new RibbonQuickAccessToolbar();
        private readonly ToolStrip header = new ToolStrip();
        private readonly TabControl tabs = new TabControl();
        private string applicationCaption = "";

        public RibbonControl()
        {
            header.GripStyle = ToolStripGripStyle.Hidden;
            header.Dock = DockStyle.Top;
            tabs.Dock = DockStyle.Fill;
            Controls.Add(tabs);
            Controls.Add(header);
            Dock = DockStyle.Top;
            // This is a fixed height, where DevExpress sizes the ribbon from its contents and
            // style.
            Height = 147;
            pages.Changed += delegate { UpdatePages(); };
            toolbar.ItemLinks.Changed += delegate { UpdateHeader(); };
            pageHeaderItemLinks.Changed += delegate { UpdateHeader(); };
        }

        public RibbonPageCollection Pages { get { return pages; } }
        public BarItems Items { get { return items; } }
        public BarItemLinkCollection PageHeaderItemLinks { get { return pageHeaderItemLinks; } }
        public RibbonQuickAccessToolbar Toolbar { get { return toolbar; } }
        public RibbonStatusBar StatusBar { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        /// <summary>
        /// ApplicationIcon and ApplicationButtonKeyTip are only stored; DevExpress draws the icon
        /// on the ribbon's application button.
        /// </summary>
        public Image ApplicationIcon { get; set; }
        public string ApplicationButtonKeyTip { get; set; }
        public bool AutoSizeItems { get; set; }
        public int MaxItemId { get; set; }
        public int PageHeaderMinWidth { get; set; }

        public string ApplicationCaption
        {
            get { return applicationCaption; }
            set { applicationCaption = value ?? ""; UpdateHeader(); }
        }

        public RibbonPage SelectedPage
        {
            get
            {
                foreach (RibbonPage page in pages) if (page.View == tabs.SelectedTab) return page;
                return null;
            }
            set { if (value != null && tabs.TabPages.Contains(value.View)) tabs.SelectedTab = value.View; }
        }

        public void BeginInit() { }
        public void EndInit() { UpdatePages(); UpdateHeader(); }

        private void UpdatePages()
        {
            tabs.SuspendLayout();
            tabs.TabPages.Clear();
            foreach (RibbonPage page in pages)
            {
                page.Ribbon = this;
                page.LayoutGroups();
                if (page.Visible) tabs.TabPages.Add(page.View);
            }
            tabs.ResumeLayout(true);
        }

        private void UpdateHeader()
        {
            foreach (ToolStripItem old in new System.Collections.ArrayList(header.Items)) old.Dispose();
            header.Items.Clear();
            foreach (BarItemLink link in toolbar.ItemLinks)
                header.Items.Add(link.Item.CreateView(link, ItemViewKind.Small, Images, LargeImages));
            // The caption becomes a label in the header strip, where DevExpress shows it in the
            // form's title bar.
            if (applicationCaption.Length > 0) header.Items.Add(new ToolStripLabel(applicationCaption));
            foreach (BarItemLink link in pageHeaderItemLinks)
            {
                ToolStripItem view = link.Item.CreateView(link, ItemViewKind.Small, Images, LargeImages);
                view.Alignment = ToolStripItemAlignment.Right;
                header.Items.Add(view);
            }
        }
    }
}
