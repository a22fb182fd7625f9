// Stands in for DevExpress.XtraPivotGrid.PivotArea (DevExpress WinForms suite).
namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
}
