// Stands in for DevExpress.XtraGrid.Views.BandedGrid.BandedGridView (DevExpress WinForms suite): a grid view whose columns
// stand under bands; the columns show in band order and the band captions in a strip above the headers.
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : GridView
    {
        private readonly GridBandCollection bands;

        public BandedGridView()
        {
            bands = new GridBandCollection(this, null);
        }

        public BandedGridView(GridControl grid) : this() { GridControl = grid; }

        public GridBandCollection Bands { get { return bands; } }
        public int BandPanelRowHeight { get; set; } = -1;
        public int MinBandPanelRowCount { get; set; } = 1;

        public override GridColumn CreateColumn() { return new BandedGridColumn(); }

        // Columns in band order: each visible band's visible columns, then visible columns under no band.
        public override List<GridColumn> GetVisibleColumns()
        {
            List<GridColumn> list = new List<GridColumn>();
            foreach (GridBand b in bands) AddBandColumns(b, list);
            foreach (GridColumn c in base.GetVisibleColumns())
            {
                BandedGridColumn bc = c as BandedGridColumn;
                if (!list.Contains(c) && (bc == null || bc.OwnerBand == null)) list.Add(c);
            }
            return list;
        }

        private void AddBandColumns(GridBand band, List<GridColumn> list)
        {
            if (!band.Visible) return;
            foreach (GridBand child in band.Children) AddBandColumns(child, list);
            List<BandedGridColumn> cols = new List<BandedGridColumn>();
            foreach (BandedGridColumn c in band.Columns) if (c.Visible && Columns.Contains(c)) cols.Add(c);
            // Within a band, columns keep their order unless visible indexes say otherwise.
            List<BandedGridColumn> sorted = new List<BandedGridColumn>(cols);
            sorted.Sort((a, b) =>
            {
                int x = a.VisibleOrder < 1000000 ? a.VisibleOrder : int.MaxValue;
                int y = b.VisibleOrder < 1000000 ? b.VisibleOrder : int.MaxValue;
                int c = x.CompareTo(y);
                return c != 0 ? c : cols.IndexOf(a).CompareTo(cols.IndexOf(b));
            });
            list.AddRange(sorted);
        }

        internal override IList<GridBand> GetBandsForPaint() { return bands.Count == 0 ? null : bands; }
    }
}
