// Stands in for DevExpress.XtraTab.XtraTabControl (DevExpress WinForms suite): a Windows Forms tab control over its pages;
// the pages whose PageVisible is false stay in TabPages but show no tab.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private readonly XtraTabPageCollection pages;
        private XtraTabPage selectedPage;
        private bool updating;
        private TabHeaderLocation headerLocation;

        public XtraTabControl()
        {
            pages = new XtraTabPageCollection(this);
            LookAndFeel = new UserLookAndFeel(this);
        }

        [Browsable(false)]
        public UserLookAndFeel LookAndFeel { get; private set; }

        public new XtraTabPageCollection TabPages { get { return pages; } }
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public string PaintStyleName { get; set; }
        /// <summary>
        /// HeaderOrientation and ShowTabHeader are only stored in this stub; the DevExpress control
        /// applies them to the tab headers.
        /// </summary>
        public TabOrientation HeaderOrientation { get; set; }
        public bool ShowTabHeader { get; set; } = true;
        public PageAppearance AppearancePage { get; } = new PageAppearance();

        public TabHeaderLocation HeaderLocation
        {
            get { return headerLocation; }
            set
            {
                headerLocation = value;
                Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left
                    : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top;
            }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return base.SelectedTab as XtraTabPage ?? selectedPage; }
            set
            {
                if (value == null) return;
                selectedPage = value;
                if (base.TabPages.Contains(value)) SelectedTab = value;
            }
        }

        public int SelectedTabPageIndex
        {
            get { XtraTabPage p = SelectedTabPage; return p == null ? -1 : pages.IndexOf(p); }
            set { if (value >= 0 && value < pages.Count) SelectedTabPage = pages[value]; }
        }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        // Shows a tab for each page whose PageVisible is true, in the pages' order.
        internal void UpdateVisiblePages()
        {
            XtraTabPage selected = SelectedTabPage;
            updating = true;
            try
            {
                int i = 0;
                foreach (XtraTabPage p in pages)
                {
                    if (!p.PageVisible)
                    {
                        if (base.TabPages.Contains(p)) base.TabPages.Remove(p);
                        continue;
                    }
                    int at = base.TabPages.IndexOf(p);
                    if (at != i)
                    {
                        if (at >= 0) base.TabPages.Remove(p);
                        base.TabPages.Insert(i, p);
                    }
                    i++;
                }
                for (int j = base.TabPages.Count - 1; j >= 0; j--)
                    if (!pages.Contains(base.TabPages[j] as XtraTabPage)) base.TabPages.RemoveAt(j);
            }
            finally { updating = false; }
            if (selected != null && base.TabPages.Contains(selected)) SelectedTab = selected;
            RaiseIfChanged();
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (updating || SelectedPageChanging == null) return;
            TabPageChangingEventArgs args = new TabPageChangingEventArgs(selectedPage, e.TabPage as XtraTabPage);
            SelectedPageChanging(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!updating) RaiseIfChanged();
        }

        private void RaiseIfChanged()
        {
            XtraTabPage current = base.SelectedTab as XtraTabPage;
            if (current == selectedPage || current == null) return;
            XtraTabPage prev = selectedPage;
            selectedPage = current;
            if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(prev, current));
        }

        /// <summary>
        /// Both are empty in this stub, so nothing is deferred between them; the DevExpress control
        /// holds off its layout updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
