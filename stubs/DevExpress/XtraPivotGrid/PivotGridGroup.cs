// Stands in for DevExpress.XtraPivotGrid.PivotGridGroup (DevExpress WinForms suite): fields kept together, kept as set.
using System.Collections.Generic;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridGroup
    {
        private readonly List<PivotGridField> fields = new List<PivotGridField>();

        public List<PivotGridField> Fields { get { return fields; } }
        public string Caption { get; set; }
        public object Hierarchy { get; set; }
    }
}
