// Stands in for DevExpress.XtraBars.BarManager (DevExpress WinForms suite): owns the bars and items of a form or
// control and shows each bar as a ToolStrip in the dock control of its side (Top, Bottom, Left, Right in the order the
// dock controls were added), made when initialisation ends or the bars change.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, ISupportInitialize
    {
        private static readonly DockStyle[] dockOrder = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
        private readonly Bars bars;
        private readonly BarItems items;
        private readonly BarDockControls dockControls;
        private Control form;
        private int initCount;

        public event ItemClickEventHandler ItemClick;

        public BarManager()
        {
            bars = new Bars(this);
            items = new BarItems(this);
            dockControls = new BarDockControls(this);
        }

        public BarManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public Bars Bars { get { return bars; } }
        public BarItems Items { get { return items; } }
        public BarDockControls DockControls { get { return dockControls; } }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// MainMenu and StatusBar only record the bar in this stub, which builds them like any
        /// other toolbar; DevExpress gives those bars main menu and status bar behaviour.
        /// </summary>
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        /// <summary>
        /// AllowQuickCustomization is ignored in this stub.
        /// </summary>
        public bool AllowQuickCustomization { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems
        {
            get { return repositoryItems ?? (repositoryItems = new DevExpress.XtraEditors.Repository.RepositoryItemCollection()); }
        }
        private DevExpress.XtraEditors.Repository.RepositoryItemCollection repositoryItems;

        public Control Form { get { return form; } set { form = value; UpdateBars(); } }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            UpdateBars();
        }

        private static DockStyle SideOf(Bar bar)
        {
            switch (bar.DockStyle)
            {
                case BarDockStyle.Top: return DockStyle.Top;
                case BarDockStyle.Bottom: return DockStyle.Bottom;
                case BarDockStyle.Left: return DockStyle.Left;
                case BarDockStyle.Right: return DockStyle.Right;
                // Floating and Standalone bars map to None and are never shown in this stub,
                // whereas DevExpress shows floating bars in their own window and standalone ones
                // in a standalone dock control.
                default: return DockStyle.None;
            }
        }

        internal void RaiseItemClick(BarItem item, BarItemLink link)
        {
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(item, link));
        }

        // Rebuilds every bar's ToolStrip in the dock control of its side.
        internal void UpdateBars()
        {
            if (initCount > 0 || form == null || Updating) return;
            Updating = true;
            try { UpdateBarsCore(); }
            finally { Updating = false; }
        }

        internal bool Updating { get; private set; }

        private void UpdateBarsCore()
        {
            Dictionary<DockStyle, BarDockControl> sides = new Dictionary<DockStyle, BarDockControl>();
            for (int i = 0; i < dockControls.Count; i++)
            {
                BarDockControl dock = dockControls[i];
                if (dock.Dock == DockStyle.None && i < dockOrder.Length) dock.Dock = dockOrder[i];
                if (!sides.ContainsKey(dock.Dock)) sides[dock.Dock] = dock;
            }
            foreach (Bar bar in bars)
            {
                DockStyle side = SideOf(bar);
                if (side != DockStyle.None && !sides.ContainsKey(side))
                {
                    BarDockControl dock = new BarDockControl();
                    dock.Dock = side;
                    sides[side] = dock;
                    dockControls.Insert(dockControls.Count, dock);
                }
            }
            Dictionary<BarDockControl, List<ToolStrip>> strips = new Dictionary<BarDockControl, List<ToolStrip>>();
            foreach (BarDockControl dock in sides.Values) strips[dock] = new List<ToolStrip>();
            foreach (Bar bar in bars)
            {
                DockStyle side = SideOf(bar);
                if (bar.Visible && side != DockStyle.None) strips[sides[side]].Add(bar.CreateToolStrip());
            }
            foreach (KeyValuePair<BarDockControl, List<ToolStrip>> pair in strips)
            {
                if (pair.Key.Parent == null) form.Controls.Add(pair.Key);
                pair.Key.Arrange(pair.Value);
            }
        }
    }
}
