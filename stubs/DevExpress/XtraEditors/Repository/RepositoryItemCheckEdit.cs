// Stands in for DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit (DevExpress WinForms suite): a check box whose
// EditValue is ValueChecked or ValueUnchecked.
using System;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "Check";

        public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public DevExpress.Utils.HorzAlignment GlyphAlignment { get; set; }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public override string EditorTypeName { get { return "CheckEdit"; } }
        public override BaseEdit CreateEditor() { return new CheckEdit(); }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemCheckEdit source = item as RepositoryItemCheckEdit;
            if (source == null) return;
            caption = source.caption; ValueChecked = source.ValueChecked; ValueUnchecked = source.ValueUnchecked; ValueGrayed = source.ValueGrayed;
        }

        // Whether a value counts as checked: ValueChecked, or true for a bool column.
        public bool IsChecked(object value)
        {
            if (value == null || value is DBNull) return false;
            if (Equals(value, ValueChecked)) return true;
            if (Equals(value, ValueUnchecked)) return false;
            if (value is bool) return (bool)value;
            try { return Convert.ToBoolean(value); }
            catch (FormatException) { return false; }
            catch (InvalidCastException) { return false; }
        }

        public override string GetDisplayText(object editValue) { return RaiseCustomDisplayText(editValue, IsChecked(editValue) ? "√" : ""); }

        protected internal virtual void RaiseCheckedChanged(EventArgs e) { if (CheckedChanged != null) CheckedChanged(Sender, e); }
        protected internal virtual void RaiseCheckStateChanged(EventArgs e) { if (CheckStateChanged != null) CheckStateChanged(Sender, e); }
    }
}
