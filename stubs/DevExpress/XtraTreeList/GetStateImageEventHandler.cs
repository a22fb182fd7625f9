// Stands in for DevExpress.XtraTreeList.GetStateImageEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraTreeList
{
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);
}
