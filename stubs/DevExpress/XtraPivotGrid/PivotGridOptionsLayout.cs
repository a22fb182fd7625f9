// Stands in for DevExpress.XtraPivotGrid.PivotGridOptionsLayout (DevExpress WinForms suite), kept as set.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridOptionsLayout
    {
        public bool StoreAppearance { get; set; }
        public bool StoreAllOptions { get; set; }
    }
}
