// Stands in for DevExpress.XtraTreeList.CellValueChangedEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraTreeList
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}
