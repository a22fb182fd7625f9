// Stands in for DevExpress.XtraPivotGrid.PivotFieldValueEventArgs (DevExpress WinForms suite): a row or column
// header value of a field.
using System;

namespace DevExpress.XtraPivotGrid
{
    public class PivotFieldValueEventArgs : EventArgs
    {
        public PivotFieldValueEventArgs(PivotGridField field, object value) { Field = field; Value = value; }

        public PivotGridField Field { get; private set; }
        public object Value { get; private set; }
    }
}
