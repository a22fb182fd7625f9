// Stands in for DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior (DevExpress WinForms suite).
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsBehavior
    {
        /// <summary>
        /// Setting these notifies no view; DevExpress options raise a change notification.
        /// </summary>
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool CopyToClipboardWithColumnHeaders { get; set; } = true;
        public bool FocusLeaveOnTab { get; set; }
        public bool CacheValuesOnRowUpdating { get; set; }
    }
}
