// Stands in for DevExpress.XtraPivotGrid.PivotGridGroupCollection (DevExpress WinForms suite).
using System.Collections.ObjectModel;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridGroupCollection : Collection<PivotGridGroup>
    {
        public void AddRange(PivotGridGroup[] groups) { foreach (PivotGridGroup group in groups) Add(group); }
    }
}
