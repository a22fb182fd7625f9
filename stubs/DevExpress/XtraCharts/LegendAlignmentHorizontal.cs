// Stands in for DevExpress.XtraCharts.LegendAlignmentHorizontal (DevExpress WinForms suite).
namespace DevExpress.XtraCharts
{
    public enum LegendAlignmentHorizontal { LeftOutside, Left, Center, Right, RightOutside }
}
