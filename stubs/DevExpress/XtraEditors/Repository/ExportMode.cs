// Stands in for DevExpress.XtraEditors.Repository.ExportMode (DevExpress WinForms suite).
namespace DevExpress.XtraEditors.Repository
{
    public enum ExportMode { Default, Value, DisplayText }
}
