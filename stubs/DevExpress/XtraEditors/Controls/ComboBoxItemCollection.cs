// Stands in for DevExpress.XtraEditors.Controls.ComboBoxItemCollection (DevExpress WinForms suite): the items of a combo box.
using System;
using System.Collections;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : Collection<object>
    {
        public event EventHandler CollectionChanged;

        public void AddRange(ICollection items) { foreach (object o in items) Add(o); }
        public void AddRange(object[] items) { foreach (object o in items) Add(o); }

        /// <summary>
        /// Empty here, so every Add still raises CollectionChanged at once; DevExpress batches
        /// changes until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }

        private void RaiseChanged() { if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); RaiseChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); RaiseChanged(); }
        protected override void ClearItems() { base.ClearItems(); RaiseChanged(); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); RaiseChanged(); }
    }
}
