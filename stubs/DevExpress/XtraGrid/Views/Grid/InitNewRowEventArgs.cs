// Stands in for DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs (DevExpress WinForms suite).
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }
}
