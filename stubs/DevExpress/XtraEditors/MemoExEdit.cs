// Stands in for DevExpress.XtraEditors.MemoExEdit (DevExpress WinForms suite): one line of text, edited in full in a drop-down.
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class MemoExEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoExEdit(); }
        public new RepositoryItemMemoExEdit Properties { get { return (RepositoryItemMemoExEdit)base.Properties; } }
        protected override PopupBaseForm CreatePopupForm() { return new MemoExPopupForm(this); }
    }
}
