// Stands in for DevExpress.XtraCharts.Legend (DevExpress WinForms suite): the list of series names and colours.
namespace DevExpress.XtraCharts
{
    public class Legend
    {
        public bool Visible { get; set; } = true;
        public LegendDirection Direction { get; set; }
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;
    }
}
