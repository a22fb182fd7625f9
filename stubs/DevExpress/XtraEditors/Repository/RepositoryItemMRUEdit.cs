// Stands in for DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit (DevExpress WinForms suite).
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        public int MaxItemCount { get; set; } = 10;
        public override string EditorTypeName { get { return "MRUEdit"; } }
    }
}
