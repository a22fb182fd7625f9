// Stands in for DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs (DevExpress WinForms suite).
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseContainerValidateEditorEventArgs : CancelEventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get { return !Cancel; } set { Cancel = !value; } }
        public string ErrorText { get; set; }
    }
}
