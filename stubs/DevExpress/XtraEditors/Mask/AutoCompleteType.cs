// Stands in for DevExpress.XtraEditors.Mask.AutoCompleteType (DevExpress WinForms suite).
namespace DevExpress.XtraEditors.Mask
{
    public enum AutoCompleteType { Default, None, Strong, Optimistic }
}
