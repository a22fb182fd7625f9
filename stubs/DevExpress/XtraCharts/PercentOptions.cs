// Stands in for DevExpress.XtraCharts.PercentOptions (DevExpress WinForms suite).
namespace DevExpress.XtraCharts
{
    public class PercentOptions
    {
        public bool ValueAsPercent { get; set; } = true;
    }
}
