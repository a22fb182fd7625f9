// Stands in for DevExpress.XtraPivotGrid.PivotCellEventArgs (DevExpress WinForms suite): a data cell of the pivot grid.
using System;

namespace DevExpress.XtraPivotGrid
{
    public class PivotCellEventArgs : EventArgs
    {
        public PivotCellEventArgs(PivotGridField dataField, object value) { DataField = dataField; Value = value; }

        public PivotGridField DataField { get; private set; }
        public object Value { get; private set; }
    }
}
