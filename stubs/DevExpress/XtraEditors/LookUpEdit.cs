// Stands in for DevExpress.XtraEditors.LookUpEdit (DevExpress WinForms suite): EditValue is the ValueMember of the chosen
// row of Properties.DataSource; the editor shows its DisplayMember.
using System.ComponentModel;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
        protected override PopupBaseForm CreatePopupForm() { return new PopupLookUpEditForm(this); }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            UpdateDisplayText();
        }

        [Browsable(false)]
        public int ItemIndex
        {
            get { return Properties.GetDataSourceRowIndex(EditValue); }
            set { EditValue = Properties.GetDataSourceValue(Properties.ValueMember, value); }
        }

        public object GetColumnValue(string fieldName)
        {
            return Properties.GetRowValue(Properties.GetDataSourceRowByKeyValue(EditValue), fieldName);
        }

        public object GetSelectedDataRow() { return Properties.GetDataSourceRowByKeyValue(EditValue); }
    }
}
