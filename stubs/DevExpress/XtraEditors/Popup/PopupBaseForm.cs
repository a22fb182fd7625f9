// Stands in for DevExpress.XtraEditors.Popup.PopupBaseForm (DevExpress WinForms suite): the borderless drop-down form
// of a popup editor, shown under the editor without taking focus from it.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Popup
{
    public class PopupBaseForm : Form
    {
        private readonly PopupBaseEdit ownerEdit;

        public PopupBaseForm(PopupBaseEdit ownerEdit)
        {
            this.ownerEdit = ownerEdit;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
            ControlBox = false;
            Padding = new Padding(1);
            BackColor = SystemColors.Window;
        }

        public PopupBaseEdit OwnerEdit { get { return ownerEdit; } }
        public RepositoryItemPopupBase Properties { get { return ownerEdit.Properties; } }

        protected override bool ShowWithoutActivation { get { return true; } }

        // The value the editor takes when the form closes with acceptance.
        public virtual object ResultValue { get { return ownerEdit.EditValue; } }

        public virtual void ProcessKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { ownerEdit.CancelPopup(); e.Handled = true; }
            else if (e.KeyCode == Keys.Enter) { ownerEdit.ClosePopup(PopupCloseMode.Normal); e.Handled = true; }
        }

        public virtual void ProcessKeyUp(KeyEventArgs e) { }

        protected virtual Size CalcFormSizeCore()
        {
            Size min = Properties.PopupFormMinSize;
            Size size = Properties.PopupFormSize;
            int width = Math.Max(Math.Max(ownerEdit.Width, min.Width), size.Width);
            int height = Math.Max(Math.Max(200, min.Height), size.Height);
            return new Size(width, height);
        }

        // Shows the form under the editor (above it when there is no room below).
        public virtual void ShowPopupForm()
        {
            Size = CalcFormSizeCore();
            Point p = ownerEdit.PointToScreen(new Point(0, ownerEdit.Height));
            Rectangle screen = Screen.FromControl(ownerEdit).WorkingArea;
            if (p.Y + Height > screen.Bottom) p.Y = Math.Max(screen.Top, p.Y - ownerEdit.Height - Height);
            if (p.X + Width > screen.Right) p.X = Math.Max(screen.Left, screen.Right - Width);
            Location = p;
            Form owner = ownerEdit.FindForm();
            if (owner != null && owner.IsMdiChild) owner = owner.MdiParent;
            if (owner != null && !ReferenceEquals(Owner, owner)) Owner = owner;
            Show();
            BringToFront();
        }

        // Hides the form, leaving the editor's value as it is.
        public void HidePopupForm() { ownerEdit.ClosePopup(PopupCloseMode.Immediate); }

        internal void HidePopup() { Hide(); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled) ProcessKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            ProcessKeyUp(e);
        }

        // A control inside that closes its form (a pick list confirming on double-click or Enter) closes the popup:
        // the form is hidden and kept for the editor, not disposed under the grid still handling that click.
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.Cancel || e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            ownerEdit.ClosePopup(PopupCloseMode.Normal);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (Visible) BeginInvoke(new MethodInvoker(ownerEdit.CloseIfFocusGone));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }
}
