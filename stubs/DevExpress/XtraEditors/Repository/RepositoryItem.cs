// Stands in for DevExpress.XtraEditors.Repository.RepositoryItem (DevExpress WinForms suite): the settings and events
// of an editor. A grid or tree column that names it gets an editor made from it; the editor raises the item's events.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;
        private bool enabled = true;
        private string nullText = "";
        private BorderStyles borderStyle;
        private int updateCount;

        public RepositoryItem()
        {
            Appearance.Changed += delegate { OnPropertiesChanged(); };
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnPropertiesChanged(); } }
        public string NullText { get { return nullText; } set { nullText = value ?? ""; OnPropertiesChanged(); } }
        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; OnPropertiesChanged(); } }
        public ExportMode ExportMode { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);

        // The editor that shows this item now: its own editor, or the in-place editor of a grid cell.
        [Browsable(false)]
        public BaseEdit OwnerEdit { get; internal set; }

        public bool IsLoading { get; private set; }

        public event EventHandler PropertiesChanged;
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event CancelEventHandler Validating;
        public event EventHandler Modified;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;

        public virtual string EditorTypeName { get { return "BaseEdit"; } }

        // Makes an editor of this item's kind that raises this item's events.
        public virtual BaseEdit CreateEditor() { return new BaseEdit(); }

        public virtual void BeginInit() { IsLoading = true; }
        public virtual void EndInit() { IsLoading = false; OnPropertiesChanged(); }
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { updateCount--; OnPropertiesChanged(); }

        protected internal virtual void OnPropertiesChanged()
        {
            if (updateCount > 0) return;
            if (PropertiesChanged != null) PropertiesChanged(this, EventArgs.Empty);
        }

        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            // Assign here copies only ReadOnly, Enabled, NullText, AutoHeight, Appearance and the
            // two formats, unlike DevExpress, whose Assign copies the source item's settings in
            // general; so here BorderStyle, ExportMode, AllowFocused, AppearanceDisabled,
            // AppearanceFocused, AppearanceReadOnly and LookAndFeel keep this item's own values.
            readOnly = item.readOnly; enabled = item.enabled; nullText = item.nullText; AutoHeight = item.AutoHeight;
            Appearance.Assign(item.Appearance);
            DisplayFormat.Assign(item.DisplayFormat);
            EditFormat.Assign(item.EditFormat);
        }

        // The text a value shows as in this item's editor or in a cell that uses this item.
        public virtual string GetDisplayText(object editValue)
        {
            return RaiseCustomDisplayText(editValue, FormatDisplayText(editValue));
        }

        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            if ((editValue == null || editValue is DBNull)) return RaiseCustomDisplayText(editValue, nullText);
            FormatInfo info = format != null && !format.IsEmpty ? format : DisplayFormat;
            return RaiseCustomDisplayText(editValue, info.GetDisplayText(editValue));
        }

        protected virtual string FormatDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return nullText;
            return DisplayFormat.GetDisplayText(editValue);
        }

        protected string RaiseCustomDisplayText(object value, string text)
        {
            if (CustomDisplayText == null) return text;
            CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(OwnerEdit ?? (object)this, e);
            return e.DisplayText;
        }

        internal object Sender { get { return OwnerEdit ?? (object)this; } }

        protected internal virtual void RaiseEditValueChanged(EventArgs e) { if (EditValueChanged != null) EditValueChanged(Sender, e); }
        protected internal virtual void RaiseEditValueChanging(ChangingEventArgs e) { if (EditValueChanging != null) EditValueChanging(Sender, e); }
        protected internal virtual void RaiseClick(EventArgs e) { if (Click != null) Click(Sender, e); }
        protected internal virtual void RaiseDoubleClick(EventArgs e) { if (DoubleClick != null) DoubleClick(Sender, e); }
        protected internal virtual void RaiseKeyDown(KeyEventArgs e) { if (KeyDown != null) KeyDown(Sender, e); }
        protected internal virtual void RaiseKeyUp(KeyEventArgs e) { if (KeyUp != null) KeyUp(Sender, e); }
        protected internal virtual void RaiseKeyPress(KeyPressEventArgs e) { if (KeyPress != null) KeyPress(Sender, e); }
        protected internal virtual void RaiseEnter(EventArgs e) { if (Enter != null) Enter(Sender, e); }
        protected internal virtual void RaiseLeave(EventArgs e) { if (Leave != null) Leave(Sender, e); }
        protected internal virtual void RaiseValidating(CancelEventArgs e) { if (Validating != null) Validating(Sender, e); }
        protected internal virtual void RaiseModified(EventArgs e) { if (Modified != null) Modified(Sender, e); }
        protected internal virtual void RaiseMouseDown(MouseEventArgs e) { if (MouseDown != null) MouseDown(Sender, e); }
        protected internal virtual void RaiseMouseUp(MouseEventArgs e) { if (MouseUp != null) MouseUp(Sender, e); }
    }
}
