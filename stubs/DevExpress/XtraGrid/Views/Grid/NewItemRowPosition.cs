// Stands in for DevExpress.XtraGrid.Views.Grid.NewItemRowPosition (DevExpress WinForms suite).
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }
}
