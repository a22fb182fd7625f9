// Stands in for DevExpress.XtraEditors.Repository.RepositoryItemComboBox (DevExpress WinForms suite): a list of items to choose from.
using System;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items.CollectionChanged += delegate { OnPropertiesChanged(); };
        }

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public bool AutoComplete { get; set; } = true;
        public bool CaseSensitiveSearch { get; set; }
        public bool Sorted { get; set; }
        public bool UseCtrlScroll { get; set; }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public override string EditorTypeName { get { return "ComboBoxEdit"; } }
        public override BaseEdit CreateEditor() { return new ComboBoxEdit(); }

        /// <summary>
        /// Copies the items only; DropDownRows, AutoComplete, Sorted and the rest stay, whereas
        /// DevExpress copies them too.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemComboBox source = item as RepositoryItemComboBox;
            if (source == null) return;
            Items.Clear();
            foreach (object o in source.Items) Items.Add(o);
        }

        protected internal virtual void RaiseSelectedIndexChanged(EventArgs e) { if (SelectedIndexChanged != null) SelectedIndexChanged(Sender, e); }
        protected internal virtual void RaiseSelectedValueChanged(EventArgs e) { if (SelectedValueChanged != null) SelectedValueChanged(Sender, e); }
    }
}
