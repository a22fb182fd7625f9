// Stands in for DevExpress.XtraGrid.Views.BandedGrid.GridBandCollection (DevExpress WinForms suite).
using System.Collections.ObjectModel;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBandCollection : Collection<GridBand>
    {
        private readonly BandedGridView view;
        private readonly GridBand ownerBand;

        public GridBandCollection(BandedGridView view, GridBand ownerBand) { this.view = view; this.ownerBand = ownerBand; }

        public BandedGridView View { get { return view; } }
        public GridBand OwnerBand { get { return ownerBand; } }

        public GridBand this[string name]
        {
            get { foreach (GridBand b in this) if (b.Name == name) return b; return null; }
        }

        public void AddRange(GridBand[] bands) { foreach (GridBand b in bands) Add(b); }

        public GridBand AddBand(string caption)
        {
            GridBand b = new GridBand();
            b.Caption = caption;
            Add(b);
            return b;
        }

        private void Changed()
        {
            if (ownerBand != null) ownerBand.Changed(true);
            else if (view != null) view.LayoutChanged();
        }

        protected override void InsertItem(int index, GridBand item) { base.InsertItem(index, item); item.Collection = this; Changed(); }
        protected override void RemoveItem(int index) { this[index].Collection = null; base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { foreach (GridBand b in this) b.Collection = null; base.ClearItems(); Changed(); }
        protected override void SetItem(int index, GridBand item) { this[index].Collection = null; base.SetItem(index, item); item.Collection = this; Changed(); }
    }
}
