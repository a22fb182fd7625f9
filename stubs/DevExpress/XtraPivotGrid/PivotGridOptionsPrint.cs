// Stands in for DevExpress.XtraPivotGrid.PivotGridOptionsPrint (DevExpress WinForms suite), kept as set.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridOptionsPrint
    {
        public bool MergeRowFieldValues { get; set; } = true;
        public bool MergeColumnFieldValues { get; set; } = true;
    }
}
