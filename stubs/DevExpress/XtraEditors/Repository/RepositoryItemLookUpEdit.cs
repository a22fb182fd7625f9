// Stands in for DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit (DevExpress WinForms suite).
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public int DropDownRows { get; set; } = 7;

        public override string EditorTypeName { get { return "LookUpEdit"; } }
        public override BaseEdit CreateEditor() { return new LookUpEdit(); }
    }
}
