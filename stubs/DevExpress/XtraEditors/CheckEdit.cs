// Stands in for DevExpress.XtraEditors.CheckEdit (DevExpress WinForms suite): a check box with a caption.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox checkBox;
        private bool syncing;

        public CheckEdit()
        {
            // A standard Windows Forms CheckBox draws the box and caption here, so skins and
            // DevExpress check glyphs do not apply; DevExpress paints the check itself.
            checkBox = new CheckBox();
            checkBox.Dock = DockStyle.Fill;
            checkBox.CheckStateChanged += OnCheckBoxChanged;
            HookInnerControl(checkBox);
            Controls.Add(checkBox);
            Properties.BorderStyle = BorderStyles.NoBorder;
            BackColor = Color.Transparent;
            Padding = new Padding(0);
            SetEditValue(Properties.ValueUnchecked, true);
            OnPropertiesChanged();
        }

        protected override Size DefaultSize { get { return new Size(75, 19); } }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }

        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (checkBox == null) return;
            checkBox.Text = Properties.Caption;
            checkBox.AutoCheck = !Properties.ReadOnly && !InplaceReadOnly;
            checkBox.ThreeState = Properties.AllowGrayed;
            if (!Properties.Appearance.ForeColor.IsEmpty) checkBox.ForeColor = Properties.Appearance.ForeColor;
            if (!Properties.Appearance.BackColor.IsEmpty) checkBox.BackColor = Properties.Appearance.BackColor;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            BackColor = Color.Transparent;
        }

        [Bindable(true)]
        public bool Checked
        {
            get { return Properties.IsChecked(EditValue); }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }

        [Bindable(true)]
        public CheckState CheckState
        {
            get { return Properties.AllowGrayed && Equals(EditValue, Properties.ValueGrayed) ? CheckState.Indeterminate : Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { EditValue = value == CheckState.Checked ? Properties.ValueChecked : value == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed; }
        }

        protected override string GetEditorText() { return Properties.Caption; }
        protected override void SetEditorText(string text) { Properties.Caption = text; }

        protected override void UpdateDisplayText()
        {
            if (checkBox == null) return;
            syncing = true;
            try { checkBox.CheckState = CheckState; }
            finally { syncing = false; }
        }

        private void OnCheckBoxChanged(object sender, EventArgs e)
        {
            if (syncing) return;
            IsModified = true;
            CheckState = checkBox.CheckState;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Properties.RaiseCheckedChanged(EventArgs.Empty);
            Properties.RaiseCheckStateChanged(EventArgs.Empty);
            if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
            if (CheckStateChanged != null) CheckStateChanged(this, EventArgs.Empty);
        }

        // Raised for Checked and CheckState bindings too.
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
    }
}
