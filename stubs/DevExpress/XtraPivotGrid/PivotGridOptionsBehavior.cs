// Stands in for DevExpress.XtraPivotGrid.PivotGridOptionsBehavior (DevExpress WinForms suite), kept as set.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridOptionsBehavior
    {
        public bool CopyToClipboardWithFieldValues { get; set; }
    }
}
