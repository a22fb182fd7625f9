// Stands in for DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum (DevExpress WinForms suite).
namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }
}
