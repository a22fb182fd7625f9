// Stands in for DevExpress.XtraTreeList.TreeListOptionsSelection (DevExpress WinForms suite).
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsSelection
    {
        private readonly TreeList tree;
        private bool multiSelect;

        internal TreeListOptionsSelection(TreeList tree) { this.tree = tree; }

        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; tree.UpdateLayout(); } }
        public bool InvertSelection { get; set; }
    }
}
