// Stands in for DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventArgs (DevExpress WinForms suite).
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class MasterRowGetRelationCountEventArgs : EventArgs
    {
        public MasterRowGetRelationCountEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
        public int RelationCount { get; set; }
    }
}
