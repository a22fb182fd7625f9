// Stands in for DevExpress.XtraEditors.Controls.EditorButtonCollection (DevExpress WinForms suite).
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonCollection : Collection<EditorButton>
    {
        private EditorButton defaultButton;

        public event EventHandler CollectionChanged;

        // A button the editor starts with, which the first button added replaces.
        internal void AddDefault(EditorButton button)
        {
            Add(button);
            defaultButton = button;
        }

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton b in buttons) Add(b);
        }

        public int VisibleCount
        {
            get { int n = 0; foreach (EditorButton b in this) if (b.Visible) n++; return n; }
        }

        internal void RaiseChanged()
        {
            if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            if (defaultButton != null && Count == 1 && this[0] == defaultButton)
            {
                defaultButton.Collection = null; base.RemoveItem(0); index = 0;
            }
            defaultButton = null;
            item.Collection = this; base.InsertItem(index, item); RaiseChanged();
        }
        protected override void SetItem(int index, EditorButton item) { item.Collection = this; base.SetItem(index, item); RaiseChanged(); }
        protected override void RemoveItem(int index) { this[index].Collection = null; base.RemoveItem(index); RaiseChanged(); }
        protected override void ClearItems() { defaultButton = null; foreach (EditorButton b in this) b.Collection = null; base.ClearItems(); RaiseChanged(); }
    }
}
