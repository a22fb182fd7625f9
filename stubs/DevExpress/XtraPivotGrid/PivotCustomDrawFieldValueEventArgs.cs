// Stands in for DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgs (DevExpress WinForms suite).
namespace DevExpress.XtraPivotGrid
{
    public class PivotCustomDrawFieldValueEventArgs : PivotFieldValueEventArgs
    {
        public PivotCustomDrawFieldValueEventArgs(PivotGridField field, object value) : base(field, value) { }

        public bool Handled { get; set; }
    }
}
