// Stands in for DevExpress.XtraEditors.Controls.ChangingEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraEditors.Controls
{
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
}
