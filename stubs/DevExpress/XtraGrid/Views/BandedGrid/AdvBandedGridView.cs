// Stands in for DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView (DevExpress WinForms suite).
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView() { }
        public AdvBandedGridView(GridControl grid) : base(grid) { }
    }
}
