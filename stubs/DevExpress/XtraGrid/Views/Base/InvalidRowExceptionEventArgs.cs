// Stands in for DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs (DevExpress WinForms suite).
using System;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Carries no Exception, unlike DevExpress, whose version derives from ExceptionEventArgs.
    /// </summary>
    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(string errorText, int rowHandle, object row)
        {
            ErrorText = errorText; RowHandle = rowHandle; Row = row;
        }

        public string ErrorText { get; set; }
        public string WindowCaption { get; set; } = "Error";
        public int RowHandle { get; private set; }
        public object Row { get; private set; }
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }
}
