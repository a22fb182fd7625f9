// Stands in for DevExpress.XtraEditors.Controls.ButtonPressedEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraEditors.Controls
{
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
