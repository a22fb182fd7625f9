// Stands in for DevExpress.XtraEditors.Popup.PopupLookUpEditForm (DevExpress WinForms suite): the rows of a look-up's data source.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Popup
{
    public class PopupLookUpEditForm : PopupBaseForm
    {
        private readonly ListView list;

        public PopupLookUpEditForm(LookUpEdit ownerEdit) : base(ownerEdit)
        {
            list = new ListView();
            list.View = View.Details;
            list.FullRowSelect = true;
            list.MultiSelect = false;
            list.HideSelection = false;
            list.BorderStyle = BorderStyle.None;
            list.Dock = DockStyle.Fill;
            list.MouseClick += delegate { if (list.SelectedIndices.Count > 0) OwnerEdit.ClosePopup(); };
            Controls.Add(list);
        }

        public new LookUpEdit OwnerEdit { get { return (LookUpEdit)base.OwnerEdit; } }

        public override object ResultValue
        {
            get
            {
                if (list.SelectedIndices.Count == 0) return OwnerEdit.EditValue;
                IList rows = OwnerEdit.Properties.GetRows();
                int index = list.SelectedIndices[0];
                return index < rows.Count ? OwnerEdit.Properties.GetRowValue(rows[index], OwnerEdit.Properties.ValueMember) : OwnerEdit.EditValue;
            }
        }

        public override void ShowPopupForm()
        {
            list.BeginUpdate();
            list.Items.Clear();
            list.Columns.Clear();
            var props = OwnerEdit.Properties;
            var columns = new System.Collections.Generic.List<LookUpColumnInfo>();
            foreach (LookUpColumnInfo c in props.Columns) if (c.Visible) columns.Add(c);
            if (columns.Count == 0) columns.Add(new LookUpColumnInfo(props.DisplayMember, props.DisplayMember));
            list.HeaderStyle = props.ShowHeader && props.Columns.Count > 0 ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None;
            // Columns share the editor's width evenly less 4, at least 60 each (300 wide with 3
            // columns gives 96), instead of each column's Width as in DevExpress, and the headers
            // are not clickable, so rows cannot be sorted.
            foreach (LookUpColumnInfo c in columns) list.Columns.Add(c.Caption ?? c.FieldName, Math.Max(60, OwnerEdit.Width / columns.Count - 4));
            foreach (object row in props.GetRows())
            {
                // Cells are plain Convert.ToString text, so column format strings are not applied
                // as they are in DevExpress.
                ListViewItem item = new ListViewItem(Convert.ToString(props.GetRowValue(row, columns[0].FieldName)));
                for (int i = 1; i < columns.Count; i++) item.SubItems.Add(Convert.ToString(props.GetRowValue(row, columns[i].FieldName)));
                list.Items.Add(item);
            }
            int selected = props.GetDataSourceRowIndex(OwnerEdit.EditValue);
            if (selected >= 0) { list.Items[selected].Selected = true; list.Items[selected].Focused = true; }
            list.EndUpdate();
            base.ShowPopupForm();
        }

        public override void ProcessKeyDown(KeyEventArgs e)
        {
            int index = list.SelectedIndices.Count > 0 ? list.SelectedIndices[0] : -1;
            if (e.KeyCode == Keys.Down && index < list.Items.Count - 1) { list.Items[index + 1].Selected = true; e.Handled = true; return; }
            if (e.KeyCode == Keys.Up && index > 0) { list.Items[index - 1].Selected = true; e.Handled = true; return; }
            base.ProcessKeyDown(e);
        }

        protected override Size CalcFormSizeCore()
        {
            int rows = Math.Max(1, Math.Min(OwnerEdit.Properties.DropDownRows, OwnerEdit.Properties.GetRows().Count));
            return new Size(Math.Max(OwnerEdit.Width, OwnerEdit.Properties.PopupWidth), rows * 18 + 28);
        }
    }
}
