// Stands in for DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraTreeList
{
    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);
}
