// Stands in for DevExpress.XtraGrid.Views.BandedGrid.GridBandColumnCollection (DevExpress WinForms suite): a band's columns.
using System.Collections.ObjectModel;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        private readonly GridBand band;

        public GridBandColumnCollection(GridBand band) { this.band = band; }

        public GridBand Band { get { return band; } }

        public void AddRange(BandedGridColumn[] columns) { foreach (BandedGridColumn c in columns) Add(c); }

        protected override void InsertItem(int index, BandedGridColumn item)
        {
            if (item.OwnerBand != null && item.OwnerBand != band) item.OwnerBand.Columns.Remove(item);
            base.InsertItem(index, item);
            item.OwnerBand = band;
            band.Changed(true);
        }

        protected override void RemoveItem(int index)
        {
            if (this[index].OwnerBand == band) this[index].OwnerBand = null;
            base.RemoveItem(index);
            band.Changed(true);
        }

        protected override void ClearItems()
        {
            foreach (BandedGridColumn c in this) if (c.OwnerBand == band) c.OwnerBand = null;
            base.ClearItems();
            band.Changed(true);
        }
    }
}
