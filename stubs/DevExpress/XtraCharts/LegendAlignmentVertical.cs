// Stands in for DevExpress.XtraCharts.LegendAlignmentVertical (DevExpress WinForms suite).
namespace DevExpress.XtraCharts
{
    public enum LegendAlignmentVertical { TopOutside, Top, Center, Bottom, BottomOutside }
}
