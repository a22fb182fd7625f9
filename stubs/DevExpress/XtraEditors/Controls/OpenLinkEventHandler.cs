// Stands in for DevExpress.XtraEditors.Controls.OpenLinkEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraEditors.Controls
{
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
}
