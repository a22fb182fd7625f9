// Stands in for DevExpress.XtraEditors.SplitFixedPanel (DevExpress WinForms suite).
namespace DevExpress.XtraEditors
{
    public enum SplitFixedPanel { None, Panel1, Panel2 }
}
