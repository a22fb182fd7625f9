// Stands in for DevExpress.XtraGrid.Columns.OptionsColumnFilter (DevExpress WinForms suite).
namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public FilterPopupMode FilterPopupMode { get; set; }
    }
}
