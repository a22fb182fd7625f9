// Stands in for DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase (DevExpress WinForms suite): a value picked
// from the rows of a data source by ValueMember and shown by DisplayMember.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = "";
        private string valueMember = "";

        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public int PopupWidth { get; set; }

        // The rows of the data source.
        public IList GetRows()
        {
            if (dataSource == null) return new object[0];
            return ListBindingHelper.GetList(dataSource) as IList ?? new object[0];
        }

        public PropertyDescriptorCollection GetProperties()
        {
            return ListBindingHelper.GetListItemProperties(dataSource);
        }

        public object GetRowValue(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true) ?? GetProperties().Find(member, true);
            return pd == null ? null : pd.GetValue(row);
        }

        // The row whose value member holds the key, or null.
        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            foreach (object row in GetRows())
                if (ValuesEqual(GetRowValue(row, valueMember), keyValue)) return row;
            return null;
        }

        public int GetDataSourceRowIndex(object keyValue)
        {
            IList rows = GetRows();
            for (int i = 0; i < rows.Count; i++)
                if (ValuesEqual(GetRowValue(rows[i], valueMember), keyValue)) return i;
            return -1;
        }

        public object GetDisplayValueByKeyValue(object keyValue)
        {
            object row = GetDataSourceRowByKeyValue(keyValue);
            return row == null ? null : GetRowValue(row, displayMember);
        }

        public object GetKeyValueByDisplayText(string text)
        {
            foreach (object row in GetRows())
                if (Convert.ToString(GetRowValue(row, displayMember)) == text) return GetRowValue(row, valueMember);
            return null;
        }

        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            IList rows = GetRows();
            return rowIndex >= 0 && rowIndex < rows.Count ? GetRowValue(rows[rowIndex], fieldName) : null;
        }

        private static bool ValuesEqual(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a is DBNull || b is DBNull) return false;
            return Convert.ToString(a) == Convert.ToString(b);
        }

        protected override string FormatDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText;
            object display = GetDisplayValueByKeyValue(editValue);
            return display == null ? Convert.ToString(editValue) : DisplayFormat.GetDisplayText(display);
        }
    }
}
