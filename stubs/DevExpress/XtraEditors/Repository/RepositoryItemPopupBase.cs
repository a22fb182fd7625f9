// Stands in for DevExpress.XtraEditors.Repository.RepositoryItemPopupBase (DevExpress WinForms suite): an editor with a drop-down.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public Size PopupFormMinSize { get; set; }
        public Size PopupFormSize { get; set; }
        public bool PopupSizeable { get; set; } = true;
        public bool ShowPopupShadow { get; set; } = true;
        public bool ShowDropDown { get; set; } = true;
        public int ActionButtonIndex { get; set; }
        public bool ImmediatePopup { get; set; }
        public bool ShowPopupCloseButton { get; set; } = true;

        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        public event CancelEventHandler QueryCloseUp;

        public override string EditorTypeName { get { return "PopupBaseEdit"; } }
        public override BaseEdit CreateEditor() { return new PopupBaseEdit(); }

        public override void CreateDefaultButton()
        {
            Buttons.AddDefault(new EditorButton(ButtonPredefines.Combo));
        }

        protected internal virtual void RaiseQueryPopUp(CancelEventArgs e) { if (QueryPopUp != null) QueryPopUp(Sender, e); }
        protected internal virtual void RaisePopup(EventArgs e) { if (Popup != null) Popup(Sender, e); }
        protected internal virtual void RaiseQueryCloseUp(CancelEventArgs e) { if (QueryCloseUp != null) QueryCloseUp(Sender, e); }
        protected internal virtual void RaiseCloseUp(CloseUpEventArgs e) { if (CloseUp != null) CloseUp(Sender, e); }
        protected internal virtual void RaiseClosed(ClosedEventArgs e) { if (Closed != null) Closed(Sender, e); }
    }
}
