// Stands in for DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs (DevExpress WinForms suite): the value of an unbound column.
using System;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object value, bool isGetData)
        {
            Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; IsGetData = isGetData;
        }

        public GridColumn Column { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public object Value { get; set; }
        public bool IsGetData { get; private set; }
        public bool IsSetData { get { return !IsGetData; } }
        /// <summary>
        /// Stays null unless set in this assembly; DevExpress returns the data-source row object.
        /// </summary>
        public object Row { get; internal set; }
    }
}
