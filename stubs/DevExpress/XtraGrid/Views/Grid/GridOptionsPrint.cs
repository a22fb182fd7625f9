// Stands in for DevExpress.XtraGrid.Views.Grid.GridOptionsPrint (DevExpress WinForms suite).
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool UsePrintStyles { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool PrintDetails { get; set; }
    }
}
