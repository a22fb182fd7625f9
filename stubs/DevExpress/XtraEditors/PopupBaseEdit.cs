// Stands in for DevExpress.XtraEditors.PopupBaseEdit (DevExpress WinForms suite): a button edit whose first button
// opens a drop-down form; the form's ResultValue becomes the EditValue when it closes with acceptance.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PopupBaseEdit : ButtonEdit
    {
        private PopupBaseForm popupForm;

        public PopupBaseEdit() { }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }

        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        // The drop-down form of this kind of editor; none for the plain popup edit.
        protected virtual PopupBaseForm CreatePopupForm() { return null; }

        // The drop-down form, made the first time it is asked for.
        protected internal PopupBaseForm GetPopupForm()
        {
            if (popupForm == null || popupForm.IsDisposed) popupForm = CreatePopupForm();
            return popupForm;
        }

        [Browsable(false)]
        public PopupBaseForm PopupForm { get { return popupForm; } }

        [Browsable(false)]
        public bool IsPopupOpen { get { return popupForm != null && !popupForm.IsDisposed && popupForm.Visible; } }

        public virtual void ShowPopup()
        {
            if (IsPopupOpen || !Enabled) return;
            CancelEventArgs e = new CancelEventArgs();
            Properties.RaiseQueryPopUp(e);
            if (e.Cancel) return;
            PopupBaseForm form = GetPopupForm();
            if (form == null) return;
            form.ShowPopupForm();
            Properties.RaisePopup(EventArgs.Empty);
        }

        public virtual void ClosePopup() { ClosePopup(PopupCloseMode.Normal); }
        public virtual void CancelPopup() { ClosePopup(PopupCloseMode.Cancel); }

        public virtual void ClosePopup(PopupCloseMode closeMode)
        {
            // No QueryCloseUp event is raised before closing here, so handlers cannot keep the
            // drop-down open as they can in DevExpress.
            if (!IsPopupOpen) return;
            PopupBaseForm form = popupForm;
            bool accept = closeMode != PopupCloseMode.Cancel;
            CloseUpEventArgs e = new CloseUpEventArgs(form.ResultValue, accept, closeMode);
            // Under Mono the drop-down takes the focus; it comes back to the editor when the drop-down closes.
            bool refocus = form.ContainsFocus;
            form.HidePopup();
            if (refocus) Focus();
            Properties.RaiseCloseUp(e);
            if (e.AcceptValue && !Properties.ReadOnly && !InplaceReadOnly) EditValue = e.Value;
            Properties.RaiseClosed(new ClosedEventArgs(closeMode));
        }

        protected override void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            if (Properties.Buttons.IndexOf(buttonInfo.Button) == Properties.ActionButtonIndex && Properties.ShowDropDown)
            {
                if (IsPopupOpen) ClosePopup();
                else if (!Properties.ReadOnly && !InplaceReadOnly) ShowPopup();
            }
            base.OnClickButton(buttonInfo);
        }

        protected override void OnEditorKeyDown(KeyEventArgs e)
        {
            if (IsPopupOpen)
            {
                popupForm.ProcessKeyDown(e);
                if (e.Handled) return;
            }
            else if ((e.Alt && e.KeyCode == Keys.Down) || e.KeyCode == Keys.F4)
            {
                ShowPopup();
                e.Handled = true;
                return;
            }
            base.OnEditorKeyDown(e);
        }

        protected override void OnEditorKeyUp(KeyEventArgs e)
        {
            if (IsPopupOpen) popupForm.ProcessKeyUp(e);
            base.OnEditorKeyUp(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor && !Properties.ReadOnly && !IsPopupOpen) ShowPopup();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (IsPopupOpen) BeginInvoke(new MethodInvoker(CloseIfFocusGone));
        }

        internal void CloseIfFocusGone()
        {
            if (IsPopupOpen && !ContainsFocus && !popupForm.ContainsFocus) ClosePopup(PopupCloseMode.Cancel);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && popupForm != null) popupForm.Dispose();
            base.Dispose(disposing);
        }

        public event CancelEventHandler QueryPopUp { add { Properties.QueryPopUp += value; } remove { Properties.QueryPopUp -= value; } }
        public event EventHandler Popup { add { Properties.Popup += value; } remove { Properties.Popup -= value; } }
        public event CloseUpEventHandler CloseUp { add { Properties.CloseUp += value; } remove { Properties.CloseUp -= value; } }
        public event ClosedEventHandler Closed { add { Properties.Closed += value; } remove { Properties.Closed -= value; } }
    }
}
