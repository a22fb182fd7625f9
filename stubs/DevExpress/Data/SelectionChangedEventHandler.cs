// Stands in for DevExpress.Data.SelectionChangedEventHandler (DevExpress WinForms suite).
namespace DevExpress.Data
{
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
