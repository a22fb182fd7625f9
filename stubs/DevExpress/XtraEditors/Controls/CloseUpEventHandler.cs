// Stands in for DevExpress.XtraEditors.Controls.CloseUpEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraEditors.Controls
{
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
}
