// Stands in for DevExpress.XtraEditors.Popup.PopupListBoxForm (DevExpress WinForms suite): the drop-down list of a combo box.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Popup
{
    public class PopupListBoxForm : PopupBaseForm
    {
        private readonly ListBox listBox;

        public PopupListBoxForm(ComboBoxEdit ownerEdit) : base(ownerEdit)
        {
            listBox = new ListBox();
            listBox.BorderStyle = BorderStyle.None;
            listBox.Dock = DockStyle.Fill;
            listBox.IntegralHeight = false;
            listBox.MouseClick += delegate { if (listBox.SelectedIndex >= 0) OwnerEdit.ClosePopup(); };
            Controls.Add(listBox);
        }

        public new ComboBoxEdit OwnerEdit { get { return (ComboBoxEdit)base.OwnerEdit; } }

        public override object ResultValue
        {
            get { return listBox.SelectedIndex >= 0 ? listBox.SelectedItem : OwnerEdit.EditValue; }
        }

        public override void ShowPopupForm()
        {
            listBox.Items.Clear();
            foreach (object o in OwnerEdit.Properties.Items) listBox.Items.Add(o);
            listBox.SelectedIndex = OwnerEdit.Properties.Items.IndexOf(OwnerEdit.EditValue);
            base.ShowPopupForm();
        }

        protected override Size CalcFormSizeCore()
        {
            int rows = System.Math.Max(1, System.Math.Min(OwnerEdit.Properties.DropDownRows, OwnerEdit.Properties.Items.Count));
            int height = rows * listBox.ItemHeight + 4;
            return new Size(System.Math.Max(OwnerEdit.Width, OwnerEdit.Properties.PopupFormMinSize.Width), height);
        }

        public override void ProcessKeyDown(KeyEventArgs e)
        {
            // Only Up and Down move the selection here, while DevExpress also moves it with Page
            // Up, Page Down, Home and End.
            if (e.KeyCode == Keys.Down && listBox.SelectedIndex < listBox.Items.Count - 1) { listBox.SelectedIndex++; e.Handled = true; return; }
            if (e.KeyCode == Keys.Up && listBox.SelectedIndex > 0) { listBox.SelectedIndex--; e.Handled = true; return; }
            base.ProcessKeyDown(e);
        }
    }
}
