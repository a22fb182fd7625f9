// Stands in for DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs (DevExpress WinForms suite).
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class MasterRowGetRelationNameEventArgs : EventArgs
    {
        public MasterRowGetRelationNameEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; private set; }
        public int RelationIndex { get; private set; }
        public string RelationName { get; set; }
    }
}
