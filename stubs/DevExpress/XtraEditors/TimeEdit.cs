// Stands in for DevExpress.XtraEditors.TimeEdit (DevExpress WinForms suite): a time of day, typed as text.
using System;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TimeEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }

        public DateTime Time
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override object ParseEditText(string text)
        {
            DateTime t;
            if (text.Trim().Length == 0) return null;
            // Any text DateTime.TryParse accepts is taken, and no time mask restricts typing.
            return DateTime.TryParse(text, out t) ? (object)t : EditValue;
        }
    }
}
