// Stands in for DevExpress.XtraEditors.Popup.PopupDateEditForm (DevExpress WinForms suite): a month calendar to pick a date.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Popup
{
    public class PopupDateEditForm : PopupBaseForm
    {
        private readonly MonthCalendar calendar;
        private bool picked;

        public PopupDateEditForm(DateEdit ownerEdit) : base(ownerEdit)
        {
            // A Windows Forms MonthCalendar stands in for the DevExpress calendar, which has Today
            // and Clear buttons, so the date cannot be cleared from this drop-down.
            calendar = new MonthCalendar();
            calendar.MaxSelectionCount = 1;
            calendar.Dock = DockStyle.Fill;
            calendar.DateSelected += delegate { picked = true; OwnerEdit.ClosePopup(); };
            Controls.Add(calendar);
        }

        public new DateEdit OwnerEdit { get { return (DateEdit)base.OwnerEdit; } }

        public override object ResultValue
        {
            get
            {
                if (!picked) return OwnerEdit.EditValue;
                DateTime old = OwnerEdit.EditValue is DateTime ? (DateTime)OwnerEdit.EditValue : DateTime.MinValue;
                return calendar.SelectionStart.Date + old.TimeOfDay;
            }
        }

        public override void ShowPopupForm()
        {
            picked = false;
            object value = OwnerEdit.EditValue;
            DateTime date = value is DateTime && (DateTime)value > DateTime.MinValue ? (DateTime)value : DateTime.Today;
            calendar.SetDate(date);
            base.ShowPopupForm();
        }

        public override void ProcessKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) picked = true;
            base.ProcessKeyDown(e);
        }

        protected override Size CalcFormSizeCore()
        {
            Size s = calendar.PreferredSize;
            if (s.Width < 150 || s.Height < 100) s = new Size(230, 170);
            return new Size(s.Width + 2, s.Height + 2);
        }
    }
}
