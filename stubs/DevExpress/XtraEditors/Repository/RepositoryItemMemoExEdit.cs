// Stands in for DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit (DevExpress WinForms suite): text edited in a drop-down memo.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool ShowIcon { get; set; } = true;

        public override string EditorTypeName { get { return "MemoExEdit"; } }
        public override BaseEdit CreateEditor() { return new MemoExEdit(); }
    }
}
