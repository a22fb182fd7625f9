// Stands in for DevExpress.XtraTreeList.TreeListOptionsBehavior (DevExpress WinForms suite).
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool AutoFocusNewNode { get; set; }
        public bool AutoMoveRowFocus { get; set; }
        public bool EnableFiltering { get; set; }
        public bool EnterMovesNextColumn { get; set; }
        public bool ExpandNodeOnDrag { get; set; } = true;
        public bool ShowEditorOnMouseUp { get; set; }
    }
}
