// Stands in for DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventArgs (DevExpress WinForms suite).
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class MasterRowEmptyEventArgs : EventArgs
    {
        public MasterRowEmptyEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; private set; }
        public int RelationIndex { get; private set; }
        public bool IsEmpty { get; set; }
    }
}
