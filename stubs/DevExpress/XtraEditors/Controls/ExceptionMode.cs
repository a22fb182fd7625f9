// Stands in for DevExpress.XtraEditors.Controls.ExceptionMode (DevExpress WinForms suite).
namespace DevExpress.XtraEditors.Controls
{
    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }
}
