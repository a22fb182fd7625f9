// Stands in for DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup (DevExpress WinForms suite).
using System;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items.CollectionChanged += delegate { OnPropertiesChanged(); };
        }

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public bool EnableFocusRect { get; set; }

        public event EventHandler SelectedIndexChanged;

        public override string EditorTypeName { get { return "RadioGroup"; } }
        public override BaseEdit CreateEditor() { return new RadioGroup(); }

        public override string GetDisplayText(object editValue)
        {
            int i = Items.GetItemIndexByValue(editValue);
            return RaiseCustomDisplayText(editValue, i >= 0 ? Items[i].Description : base.FormatDisplayText(editValue));
        }

        protected internal virtual void RaiseSelectedIndexChanged(EventArgs e) { if (SelectedIndexChanged != null) SelectedIndexChanged(Sender, e); }
    }
}
