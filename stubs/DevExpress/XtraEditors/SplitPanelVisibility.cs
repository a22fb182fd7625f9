// Stands in for DevExpress.XtraEditors.SplitPanelVisibility (DevExpress WinForms suite).
namespace DevExpress.XtraEditors
{
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }
}
