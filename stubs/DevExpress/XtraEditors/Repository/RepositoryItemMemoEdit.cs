// Stands in for DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit (DevExpress WinForms suite): multi-line text.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public int LinesCount { get; set; }

        public override string EditorTypeName { get { return "MemoEdit"; } }
        public override BaseEdit CreateEditor() { return new MemoEdit(); }
    }
}
