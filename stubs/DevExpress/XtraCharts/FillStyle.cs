// Stands in for DevExpress.XtraCharts.FillStyle (DevExpress WinForms suite).
namespace DevExpress.XtraCharts
{
    public class FillStyle
    {
        public FillMode FillMode { get; set; }
    }
}
