// Stands in for DevExpress.XtraTreeList.TreeListOptionsView (DevExpress WinForms suite): what the tree shows; a change
// is shown at once.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsView
    {
        private readonly TreeList tree;
        private bool autoWidth = true, showIndicator = true, showSummaryFooter, showCheckBoxes;

        internal TreeListOptionsView(TreeList tree) { this.tree = tree; }

        public bool AutoWidth { get { return autoWidth; } set { autoWidth = value; tree.UpdateLayout(); } }
        public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; tree.UpdateLayout(); } }
        public bool ShowSummaryFooter { get { return showSummaryFooter; } set { showSummaryFooter = value; tree.UpdateLayout(); } }
        public bool ShowCheckBoxes { get { return showCheckBoxes; } set { showCheckBoxes = value; tree.InvalidateRows(); } }
        public bool ShowIndentAsRowStyle { get; set; }
    }
}
