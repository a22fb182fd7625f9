// Stands in for DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
}
