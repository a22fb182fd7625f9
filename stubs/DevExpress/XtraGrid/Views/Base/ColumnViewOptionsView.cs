// Stands in for DevExpress.XtraGrid.Views.Base.ColumnViewOptionsView (DevExpress WinForms suite).
namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsView
    {
        public bool ShowViewCaption { get; set; }
        public bool ShowButtons { get; set; } = true;
    }
}
