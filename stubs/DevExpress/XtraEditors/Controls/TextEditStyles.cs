// Stands in for DevExpress.XtraEditors.Controls.TextEditStyles (DevExpress WinForms suite).
namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
}
