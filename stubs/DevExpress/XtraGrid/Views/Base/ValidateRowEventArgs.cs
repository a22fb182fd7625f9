// Stands in for DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs (DevExpress WinForms suite).
namespace DevExpress.XtraGrid.Views.Base
{
    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row) { }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }
}
