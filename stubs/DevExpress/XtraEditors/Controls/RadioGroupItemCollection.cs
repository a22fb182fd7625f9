// Stands in for DevExpress.XtraEditors.Controls.RadioGroupItemCollection (DevExpress WinForms suite).
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public event EventHandler CollectionChanged;

        public void AddRange(RadioGroupItem[] items) { foreach (RadioGroupItem i in items) Add(i); }

        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i;
            return -1;
        }

        private void RaiseChanged() { if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); RaiseChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); RaiseChanged(); }
        protected override void ClearItems() { base.ClearItems(); RaiseChanged(); }
        protected override void SetItem(int index, RadioGroupItem item) { base.SetItem(index, item); RaiseChanged(); }
    }
}
