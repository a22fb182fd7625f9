// Stands in for DevExpress.XtraGrid.Views.Grid.GridOptionsSelection (DevExpress WinForms suite).
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
    }
}
