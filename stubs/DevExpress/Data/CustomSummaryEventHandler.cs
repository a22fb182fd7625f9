// Stands in for DevExpress.Data.CustomSummaryEventHandler (DevExpress WinForms suite).
namespace DevExpress.Data
{
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}
