// Stands in for DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
}
