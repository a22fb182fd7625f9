// Stands in for DevExpress.XtraEditors.Mask.MaskType (DevExpress WinForms suite).
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
}
