// Stands in for DevExpress.XtraEditors.RadioGroup (DevExpress WinForms suite): radio buttons for Properties.Items; EditValue
// is the chosen item's Value.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : BaseEdit
    {
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private bool syncing;

        public RadioGroup()
        {
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (buttons == null) return;
            SuspendLayout();
            foreach (RadioButton b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            foreach (RadioGroupItem item in Properties.Items)
            {
                RadioButton b = new RadioButton();
                b.Text = item.Description;
                b.Enabled = item.Enabled && !Properties.ReadOnly;
                b.AutoSize = true;
                b.CheckedChanged += OnButtonCheckedChanged;
                HookInnerControl(b);
                buttons.Add(b);
                Controls.Add(b);
            }
            LayoutButtons();
            ResumeLayout();
            UpdateDisplayText();
        }

        private void LayoutButtons()
        {
            int n = buttons.Count;
            if (n == 0) return;
            int columns = Properties.Columns > 0 ? Properties.Columns : n;
            int rows = (n + columns - 1) / columns;
            int w = Math.Max(1, (ClientSize.Width - 4) / columns);
            int h = Math.Max(1, (ClientSize.Height - 4) / rows);
            for (int i = 0; i < n; i++)
                buttons[i].Location = new Point(2 + (i % columns) * w, 2 + (i / columns) * h + Math.Max(0, (h - buttons[i].Height) / 2));
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutButtons(); }

        [Browsable(false)]
        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        protected override void UpdateDisplayText()
        {
            int index = SelectedIndex;
            syncing = true;
            try { for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == index; }
            finally { syncing = false; }
        }

        private void OnButtonCheckedChanged(object sender, EventArgs e)
        {
            RadioButton b = (RadioButton)sender;
            if (syncing || !b.Checked) return;
            SelectedIndex = buttons.IndexOf(b);
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Properties.RaiseSelectedIndexChanged(EventArgs.Empty);
        }

        public event EventHandler SelectedIndexChanged { add { Properties.SelectedIndexChanged += value; } remove { Properties.SelectedIndexChanged -= value; } }
    }
}
