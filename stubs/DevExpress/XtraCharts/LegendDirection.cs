// Stands in for DevExpress.XtraCharts.LegendDirection (DevExpress WinForms suite).
namespace DevExpress.XtraCharts
{
    public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }
}
