// Stands in for DevExpress.XtraGrid.Views.Grid.GridOptionsDetail (DevExpress WinForms suite).
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
        public bool AllowExpandEmptyDetails { get; set; }
        public bool EnableDetailToolTip { get; set; }
        public bool AllowZoomDetail { get; set; } = true;
    }
}
