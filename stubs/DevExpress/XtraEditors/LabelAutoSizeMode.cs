// Stands in for DevExpress.XtraEditors.LabelAutoSizeMode (DevExpress WinForms suite).
namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
}
