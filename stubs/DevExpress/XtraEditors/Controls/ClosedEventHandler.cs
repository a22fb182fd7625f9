// Stands in for DevExpress.XtraEditors.Controls.ClosedEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraEditors.Controls
{
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
}
