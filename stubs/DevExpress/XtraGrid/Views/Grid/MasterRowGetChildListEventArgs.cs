// Stands in for DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventArgs (DevExpress WinForms suite).
using System;
using System.Collections;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class MasterRowGetChildListEventArgs : EventArgs
    {
        public MasterRowGetChildListEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; private set; }
        public int RelationIndex { get; private set; }
        public IList ChildList { get; set; }
    }
}
