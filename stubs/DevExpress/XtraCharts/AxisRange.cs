// Stands in for DevExpress.XtraCharts.AxisRange (DevExpress WinForms suite): the span of an axis; with Auto off the
// X axis shows arguments from MinValue up to MaxValueInternal.
namespace DevExpress.XtraCharts
{
    public class AxisRange
    {
        public bool Auto { get; set; } = true;
        public bool SideMarginsEnabled { get; set; } = true;
        public double MaxValueInternal { get; set; }
        public string MinValueSerializable { get; set; }
    }
}
