// Stands in for DevExpress.XtraPivotGrid.PivotGridFieldOptions (DevExpress WinForms suite): a field's options, kept as set.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldOptions
    {
        public bool ShowTotals { get; set; } = true;
        public bool ShowGrandTotal { get; set; } = true;
        public bool ShowCustomTotals { get; set; } = true;
        public bool AllowEdit { get; set; } = true;
        public bool AllowDrag { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool ShowButtonMode { get; set; }
    }
}
