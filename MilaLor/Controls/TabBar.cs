/*
 * Keeps an ordered list of Tab child controls, sizes them to equal widths across the bar, and
 * tracks which one is active. Activation flows through each tab's Selected event: the bar
 * subscribes in AddTab, and tab_Selected swaps the active reference, deactivates the previous tab
 * and raises SelectedItemChanged. The colour and width setters push new values to every existing
 * tab or lay the tabs out again at once. Removal unsubscribes the tab, picks a replacement active
 * tab, lays out again, raises TabRemoved and only then disposes the tab.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace MilaLor.Controls
{
    /// <summary>
    /// Row of tabs, laid out left to right with one width between TabMinWidth and TabMaxWidth;
    /// exactly one tab is active.
    /// </summary>
    public class TabBar : Control
    {
        public event TabBarSelectedItemChangedHandler SelectedItemChanged;
        public event EventHandler<TabAddedEventArgs> TabAdded;
        public event EventHandler<TabRemovedEventArgs> TabRemoved;

        public TabBar()
        {
            base.DoubleBuffered = true;
        }

        private List<Tab> tabList = new List<Tab>();
        public List<Tab> TabList
        {
            get { return tabList; }
        }

        private Tab activedTab;
        public Tab ActivedTab
        {
            get { return activedTab; }
            // A non-null value only changes the tab's State; the activedTab field itself is
            // updated in tab_Selected when that tab raises Selected.
            set
            {
                if (value == null)
                    activedTab = null;
                else
                    value.State = TabState.Actived;
            }
        }

        private Color activedTabColor = Color.Black;
        public Color ActivedTabColor
        {
            get { return activedTabColor; }
            set
            {
                activedTabColor = value;
                // Existing tabs are updated here; tabs added later get the current value in
                // AddTab.
                foreach (Tab tab in tabList) tab.ActiveColor = value;
            }
        }

        private Color deactivatedTabColor = Color.Black;
        public Color DeactivatedTabColor
        {
            get { return deactivatedTabColor; }
            set
            {
                deactivatedTabColor = value;
                foreach (Tab tab in tabList) tab.DeactivatedColor = value;
            }
        }

        private int tabMaxWidth = 150;
        public int TabMaxWidth
        {
            get { return tabMaxWidth; }
            set { tabMaxWidth = value; LayoutTabs(); }
        }

        private int tabMinWidth = 10;
        public int TabMinWidth
        {
            get { return tabMinWidth; }
            set { tabMinWidth = value; LayoutTabs(); }
        }

        public void AddTab(Tab tab, bool actived)
        {
            tab.ActiveColor = activedTabColor;
            tab.DeactivatedColor = deactivatedTabColor;
            tab.Selected += tab_Selected;
            tabList.Add(tab);
            Controls.Add(tab);
            LayoutTabs();
            // The index is Count - 1 because the tab was just appended; activation comes after
            // this event, so handlers see the new tab before any SelectedItemChanged.
            if (TabAdded != null) TabAdded(this, new TabAddedEventArgs(tab, this, tabList.Count - 1));
            if (actived) tab.State = TabState.Actived;
        }

        /// <summary>
        /// The tab leaves the list before it is disposed; if it was active, its neighbour becomes active.
        /// </summary>
        public void RemoveTab(Tab tab)
        {
            int index = tabList.IndexOf(tab);
            if (index < 0) return;
            tabList.RemoveAt(index);
            tab.Selected -= tab_Selected;
            Controls.Remove(tab);
            // Clearing activedTab first keeps tab_Selected from deactivating the removed tab; the
            // replacement takes the same index, or the last one if the removed tab was last, so
            // removing index 2 of 3 activates new index 1.
            if (tab == activedTab)
            {
                activedTab = null;
                if (tabList.Count > 0) tabList[Math.Min(index, tabList.Count - 1)].State = TabState.Actived;
            }
            LayoutTabs();
            if (TabRemoved != null) TabRemoved(this, new TabRemovedEventArgs(tab, this));
            // Disposed last so TabRemoved handlers still receive a live tab.
            tab.Dispose();
        }

        private void tab_Selected(object sender, EventArgs e)
        {
            Tab tab = sender as Tab;
            // Reselecting the already active tab is ignored, so no SelectedItemChanged is raised
            // for it.
            if (tab == null || tab == activedTab) return;
            Tab old = activedTab;
            activedTab = tab;
            if (old != null && !old.IsDisposed) old.State = TabState.Deactivated;
            if (SelectedItemChanged != null) SelectedItemChanged(this, new TabBarSelectedItemChangedArgs(old, tab));
        }

        private void LayoutTabs()
        {
            if (tabList.Count == 0) return;
            // Equal widths come from the client width, clamped to the min and max: 600 px over 3
            // tabs gives 200, clamped to 150, placing tabs at x 0, 150 and 300.
            int width = Math.Max(tabMinWidth, Math.Min(tabMaxWidth, ClientSize.Width / tabList.Count));
            for (int i = 0; i < tabList.Count; i++)
            {
                tabList[i].SetBounds(i * width, 2, width, ClientSize.Height - 2);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutTabs();
        }
    }
}
