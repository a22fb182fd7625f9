// Stands in for DevExpress.XtraCharts.HotTrackEventHandler (DevExpress WinForms suite).
namespace DevExpress.XtraCharts
{
    public delegate void HotTrackEventHandler(object sender, HotTrackEventArgs e);
}
