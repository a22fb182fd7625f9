// Stands in for DevExpress.XtraPivotGrid.PivotGridOptionsView (DevExpress WinForms suite): which totals and headers
// the pivot grid shows.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridOptionsView
    {
        private readonly PivotGridControl grid;
        private bool showColumnGrandTotals = true, showRowGrandTotals = true;

        internal PivotGridOptionsView(PivotGridControl grid) { this.grid = grid; }

        public bool ShowColumnGrandTotals { get { return showColumnGrandTotals; } set { showColumnGrandTotals = value; grid.RefreshData(); } }
        public bool ShowRowGrandTotals { get { return showRowGrandTotals; } set { showRowGrandTotals = value; grid.RefreshData(); } }
        public bool ShowColumnTotals { get; set; } = true;
        public bool ShowFilterHeaders { get; set; } = true;
        public bool ShowDataHeaders { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public PivotTotalsLocation TotalsLocation { get; set; } = PivotTotalsLocation.Far;
    }
}
