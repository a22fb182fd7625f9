// Stands in for DevExpress.XtraGrid.Views.BandedGrid.GridBand (DevExpress WinForms suite): a header over a group of columns.
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBand : Component
    {
        private string caption = "";
        private bool visible = true;
        private GridBandCollection collection;

        public GridBand()
        {
            Columns = new GridBandColumnCollection(this);
            Children = new GridBandCollection(null, this);
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(true); } }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int RowCount { get; set; } = 1;
        public bool AutoFillDown { get; set; }
        public FixedStyle Fixed { get; set; }
        public int ImageIndex { get; set; } = -1;
        public string ToolTip { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public GridBandColumnCollection Columns { get; private set; }
        public GridBandCollection Children { get; private set; }
        public bool HasChildren { get { return Children.Count > 0; } }

        internal GridBandCollection Collection { get { return collection; } set { collection = value; } }

        public GridBand ParentBand { get { return collection == null ? null : collection.OwnerBand; } }

        public BandedGridView View
        {
            get
            {
                GridBand b = this;
                while (b.ParentBand != null) b = b.ParentBand;
                return b.collection == null ? null : b.collection.View;
            }
        }

        public int Index { get { return collection == null ? -1 : collection.IndexOf(this); } }
        /// <summary>
        /// VisibleIndex here is the band's place among all its siblings, hidden or not, and cannot
        /// be set; in DevExpress it counts only visible bands, gives -1 for a hidden band and can
        /// be set.
        /// </summary>
        public int VisibleIndex { get { return Index; } }

        internal void Changed() { Changed(false); }

        internal void Changed(bool layout)
        {
            BandedGridView view = View;
            if (view == null) return;
            if (layout) view.LayoutChanged(); else view.Invalidate();
        }

        public override string ToString() { return caption; }
    }
}
