// Stands in for DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior (DevExpress WinForms suite).
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AutoExpandAllGroups { get; set; }
        /// <summary>
        /// A bool here; DevExpress uses DefaultBoolean, initially Default.
        /// </summary>
        public bool AllowAddRows { get; set; } = true;
        public bool AllowDeleteRows { get; set; } = true;
        public bool SmartVertScrollBar { get; set; } = true;
    }
}
