// Stands in for DevExpress.XtraEditors.PopupCloseMode (DevExpress WinForms suite).
namespace DevExpress.XtraEditors
{
    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }
}
