// Part of the DevExpress stand-in: the rows of a view's data source. A row handle is the position of a row among the
// rows that pass the filter, in sort order; values are read and written through the list's property descriptors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data.Filtering;

namespace DevExpress.Data
{
    /// <summary>
    /// Keeps no groups, so every valid row handle is zero or more and names a data row; DevExpress
    /// gives group rows negative handles.
    /// </summary>
    public class DataController
    {
        public const int InvalidRow = int.MinValue;

        private object dataSource;
        private string dataMember = "";
        private IList list;
        private IBindingList bindingList;
        private BindingSource parent;
        private PropertyDescriptorCollection properties = new PropertyDescriptorCollection(null);
        private readonly List<int> rows = new List<int>();
        private CriteriaFilter filter;
        private string sortField;
        private ColumnSortOrder sortOrder;
        private int lockCount;

        public event EventHandler ListReset;
        public event EventHandler<ListChangedEventArgs> ItemChanged;

        public object DataSource { get { return dataSource; } }
        public IList List { get { return list; } }
        public PropertyDescriptorCollection Properties { get { return properties; } }
        public int RowCount { get { return rows.Count; } }

        public void SetDataSource(object source, string member)
        {
            if (bindingList != null) bindingList.ListChanged -= OnListChanged;
            if (parent != null) parent.ListChanged -= OnParentChanged;
            dataSource = source;
            dataMember = member ?? "";
            list = null; bindingList = null;
            if (source != null)
            {
                try { list = ListBindingHelper.GetList(source, dataMember) as IList; }
                catch (ArgumentException) { list = ListBindingHelper.GetList(source) as IList; }
            }
            bindingList = list as IBindingList;
            if (bindingList != null) bindingList.ListChanged += OnListChanged;
            parent = dataMember.Length > 0 ? source as BindingSource : null;
            if (parent != null) parent.ListChanged += OnParentChanged;
            properties = list == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(list);
            if (properties.Count == 0 && list != null && list.Count > 0 && list[0] != null) properties = TypeDescriptor.GetProperties(list[0]);
            Rebuild();
        }

        // A list member of a binding source follows the source's row, as DevExpress's grid does: an object bound later
        // (or bound anew) shows its own list.
        private void OnParentChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset) SetDataSource(dataSource, dataMember);
        }

        public void BeginUpdate() { lockCount++; }
        public void EndUpdate() { if (--lockCount == 0) Rebuild(); }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (lockCount > 0) return;
            if (e.ListChangedType == ListChangedType.ItemChanged && rows.Count == list.Count && sortField == null && filter == null)
            {
                if (ItemChanged != null) ItemChanged(this, e);
                return;
            }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorChanged
                || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.Reset)
            {
                properties = ListBindingHelper.GetListItemProperties(list);
                if (properties.Count == 0 && list.Count > 0 && list[0] != null) properties = TypeDescriptor.GetProperties(list[0]);
            }
            Rebuild();
        }

        public void SetFilter(string filterText)
        {
            filter = string.IsNullOrEmpty(filterText) || filterText.Trim().Length == 0 ? null : new CriteriaFilter(filterText);
            Rebuild();
        }

        /// <summary>
        /// Only one sort field is kept, and each call replaces the last one; DevExpress views can
        /// sort by several columns at once.
        /// </summary>
        public void SetSort(string fieldName, ColumnSortOrder order)
        {
            sortField = order == ColumnSortOrder.None ? null : fieldName;
            sortOrder = order;
            Rebuild();
        }

        // Rebuilds the row handles from the list, the filter and the sort.
        public void Rebuild()
        {
            rows.Clear();
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (filter != null)
                    {
                        object item = list[i];
                        if (!filter.Fit(f => GetValue(item, f))) continue;
                    }
                    rows.Add(i);
                }
                if (sortField != null)
                {
                    int sign = sortOrder == ColumnSortOrder.Descending ? -1 : 1;
                    List<KeyValuePair<int, object>> keyed = new List<KeyValuePair<int, object>>();
                    foreach (int r in rows) keyed.Add(new KeyValuePair<int, object>(r, GetValue(list[r], sortField)));
                    // A stable sort keeps equal rows in list order.
                    List<int> order = new List<int>();
                    for (int i = 0; i < keyed.Count; i++) order.Add(i);
                    order.Sort((a, b) =>
                    {
                        int c = sign * CriteriaFilter.CompareValues(keyed[a].Value, keyed[b].Value);
                        return c != 0 ? c : a.CompareTo(b);
                    });
                    rows.Clear();
                    foreach (int i in order) rows.Add(keyed[i].Key);
                }
            }
            if (ListReset != null) ListReset(this, EventArgs.Empty);
        }

        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < rows.Count; }

        public int GetListSourceRowIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? rows[rowHandle] : -1; }

        public int GetRowHandle(int listIndex) { int i = rows.IndexOf(listIndex); return i >= 0 ? i : InvalidRow; }

        public int FindRowHandle(object row)
        {
            if (list == null || row == null) return InvalidRow;
            for (int i = 0; i < rows.Count; i++) if (ReferenceEquals(list[rows[i]], row) || Equals(list[rows[i]], row)) return i;
            return InvalidRow;
        }

        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? list[rows[rowHandle]] : null; }

        public PropertyDescriptor GetProperty(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName)) return null;
            return properties.Find(fieldName, true);
        }

        public bool HasField(string fieldName) { return GetPropertyPath(null, fieldName) != null; }

        public Type GetFieldType(string fieldName)
        {
            PropertyDescriptor pd = GetProperty(fieldName);
            return pd == null ? null : pd.PropertyType;
        }

        // The value of a field of a row, following "A.B" paths; null when the row has no such field.
        public object GetValue(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            PropertyDescriptor pd = GetPropertyPath(row, fieldName);
            if (pd != null)
            {
                if (fieldName.IndexOf('.') < 0 || properties.Find(fieldName, true) != null) return pd.GetValue(row);
                object current = row;
                foreach (string part in fieldName.Split('.'))
                {
                    if (current == null) return null;
                    PropertyDescriptor p = TypeDescriptor.GetProperties(current).Find(part, true);
                    if (p == null) return null;
                    current = p.GetValue(current);
                }
                return current;
            }
            return null;
        }

        private PropertyDescriptor GetPropertyPath(object row, string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName)) return null;
            PropertyDescriptor pd = properties.Find(fieldName, true);
            if (pd != null) return pd;
            if (row != null)
            {
                pd = TypeDescriptor.GetProperties(row).Find(fieldName, true);
                if (pd != null) return pd;
                if (fieldName.IndexOf('.') > 0) return TypeDescriptor.GetProperties(row).Find(fieldName.Split('.')[0], true);
            }
            return null;
        }

        public object GetRowValue(int rowHandle, string fieldName) { return GetValue(GetRow(rowHandle), fieldName); }

        // Writes a field of a row, converting the value to the field's type. False when the row or field is missing.
        public bool SetRowValue(int rowHandle, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null) return false;
            PropertyDescriptor pd = GetPropertyPath(row, fieldName);
            if (pd == null || pd.IsReadOnly) return false;
            object converted = ConvertValue(value, pd.PropertyType, row is DataRowView);
            BeginUpdate();
            try { pd.SetValue(row, converted); }
            finally { lockCount--; }
            BindingSource source = dataSource as BindingSource;
            if (source != null && source.Position == GetListSourceRowIndex(rowHandle))
                RaiseCurrentItemChanged(source);
            Rebuild();
            return true;
        }

        // .NET's BindingSource tells any change of its current row (CurrentItemChanged); Mono's only in an edit that a binding began
        internal static void RaiseCurrentItemChanged(BindingSource source)
        {
            typeof(BindingSource).GetMethod("OnCurrentItemChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(source, new object[] { EventArgs.Empty });
        }

        public static object ConvertValue(object value, Type type, bool dbNullForEmpty)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            bool nullable = !type.IsValueType || Nullable.GetUnderlyingType(type) != null;
            if (value == null || value is DBNull || (value is string && ((string)value).Length == 0 && target != typeof(string)))
            {
                if (dbNullForEmpty) return DBNull.Value;
                if (nullable) return target == typeof(string) && value is string ? value : null;
                return Activator.CreateInstance(target);
            }
            if (target.IsInstanceOfType(value)) return value;
            if (target == typeof(string)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try
            {
                if (target.IsEnum) return value is string ? Enum.Parse(target, (string)value) : Enum.ToObject(target, value);
                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
                    return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
                TypeConverter converter = TypeDescriptor.GetConverter(target);
                if (converter.CanConvertFrom(value.GetType())) return converter.ConvertFrom(null, CultureInfo.CurrentCulture, value);
            }
            catch (FormatException) { }
            catch (InvalidCastException) { }
            catch (ArgumentException) { }
            return value;
        }

        // Removes a row from the list.
        public void DeleteRow(int rowHandle)
        {
            int index = GetListSourceRowIndex(rowHandle);
            if (index < 0) return;
            DataRowView drv = list[index] as DataRowView;
            if (drv != null) drv.Delete();
            else list.RemoveAt(index);
            Rebuild();
        }

        // Adds a new row to the list; its handle, or InvalidRow when the list takes no new rows.
        public int AddNewRow()
        {
            // The new row gets an ordinary handle after the rebuild, or InvalidRow when the filter
            // hides it; DevExpress gives a row being added its own new-item handle until the row
            // is ended.
            if (bindingList != null && bindingList.AllowNew)
            {
                object row = bindingList.AddNew();
                Rebuild();
                return FindRowHandle(row);
            }
            return InvalidRow;
        }

        public void EndCurrentEdit(int rowHandle)
        {
            IEditableObject e = GetRow(rowHandle) as IEditableObject;
            if (e != null) e.EndEdit();
            ICancelAddNew c = list as ICancelAddNew;
            if (c != null) c.EndNew(GetListSourceRowIndex(rowHandle));
        }
    }
}
