// Stands in for DevExpress.XtraEditors.DateEdit (DevExpress WinForms suite): a date typed or picked from a calendar;
// EditValue is a DateTime or null.
using System;
using System.ComponentModel;
using System.Globalization;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        protected override PopupBaseForm CreatePopupForm() { return new PopupDateEditForm(this); }

        [Browsable(false)]
        public DateTime DateTime
        {
            get
            {
                object v = EditValue;
                if (v is DateTime) return (DateTime)v;
                DateTime d;
                if (v != null && !(v is DBNull) && DateTime.TryParse(Convert.ToString(v), out d)) return d;
                return DateTime.MinValue;
            }
            set { EditValue = value; }
        }

        // Typing changes the text only; the date is taken when the editor is left.
        protected override void OnTextBoxEdited(string text) { }

        protected override object ParseEditText(string text)
        {
            DateTime d;
            if (text.Trim().Length == 0) return null;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            return EditValue;
        }

        protected override void SetEditorText(string text)
        {
            SetEditValue(ParseEditText(text ?? ""), true);
        }

        public override bool DoValidate()
        {
            if (IsModified) SetEditValue(ParseEditText(GetEditorText()), true);
            return base.DoValidate();
        }
    }
}
