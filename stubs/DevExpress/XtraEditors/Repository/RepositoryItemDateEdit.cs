// Stands in for DevExpress.XtraEditors.Repository.RepositoryItemDateEdit (DevExpress WinForms suite).
using System;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime;
            DisplayFormat.FormatString = "d";
            EditFormat.FormatType = FormatType.DateTime;
            EditFormat.FormatString = "d";
        }

        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public bool VistaEditTime { get; set; }
        public bool ShowClear { get; set; } = true;
        public bool ShowToday { get; set; } = true;

        public override string EditorTypeName { get { return "DateEdit"; } }
        public override BaseEdit CreateEditor() { return new DateEdit(); }

        protected override string FormatDisplayText(object editValue)
        {
            if (editValue is DateTime && ((DateTime)editValue) == DateTime.MinValue) return NullText;
            return base.FormatDisplayText(editValue);
        }
    }
}
