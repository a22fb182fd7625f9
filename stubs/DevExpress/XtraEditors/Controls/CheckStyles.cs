// Stands in for DevExpress.XtraEditors.Controls.CheckStyles (DevExpress WinForms suite).
namespace DevExpress.XtraEditors.Controls
{
    public enum CheckStyles { Standard, Radio, UserDefined }
}
