// Stands in for DevExpress.XtraEditors.Controls.OpenLinkEventArgs (DevExpress WinForms suite).
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
}
