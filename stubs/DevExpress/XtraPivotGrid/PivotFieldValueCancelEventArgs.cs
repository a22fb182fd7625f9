// Stands in for DevExpress.XtraPivotGrid.PivotFieldValueCancelEventArgs (DevExpress WinForms suite).
namespace DevExpress.XtraPivotGrid
{
    public class PivotFieldValueCancelEventArgs : PivotFieldValueEventArgs
    {
        public PivotFieldValueCancelEventArgs(PivotGridField field, object value) : base(field, value) { }

        public bool Cancel { get; set; }
    }
}
