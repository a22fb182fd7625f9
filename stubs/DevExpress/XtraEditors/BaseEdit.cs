// Stands in for DevExpress.XtraEditors.BaseEdit (DevExpress WinForms suite): an editor that holds an EditValue, shows it
// as text through its repository item, and raises the item's events.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : BaseControl
    {
        private static ErrorProvider errorProvider;
        private RepositoryItem properties;
        private object editValue;
        private object oldEditValue;
        private string errorText = "";

        public BaseEdit()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            properties.PropertiesChanged += OnPropertiesChangedHandler;
            BackColor = SystemColors.Window;
            Padding = new Padding(2);
        }

        protected override Size DefaultSize { get { return new Size(100, 20); } }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return properties; } }

        // The editor of a grid cell works on the column's item itself, so handlers on the item see this editor.
        protected internal virtual void SetInplaceProperties(RepositoryItem item)
        {
            properties.PropertiesChanged -= OnPropertiesChangedHandler;
            properties = item;
            properties.OwnerEdit = this;
            properties.PropertiesChanged += OnPropertiesChangedHandler;
            InplaceType = true;
            OnPropertiesChanged();
        }

        [Browsable(false)]
        public bool InplaceType { get; private set; }

        private bool inplaceReadOnly;

        // A grid cell's editor on a read-only column shows its value without changing it.
        [Browsable(false)]
        public bool InplaceReadOnly
        {
            get { return inplaceReadOnly; }
            set { inplaceReadOnly = value; OnPropertiesChanged(); }
        }

        private void OnPropertiesChangedHandler(object sender, EventArgs e) { OnPropertiesChanged(); }

        // Applies the item's settings (read-only, appearance, buttons ...) to the inner controls.
        protected virtual void OnPropertiesChanged()
        {
            if (!Properties.Appearance.BackColor.IsEmpty) BackColor = Properties.Appearance.BackColor;
            if (!Properties.Appearance.ForeColor.IsEmpty) ForeColor = Properties.Appearance.ForeColor;
            if (Properties.Appearance.IsFontSet) Font = Properties.Appearance.Font;
            Invalidate();
        }

        public virtual string EditorTypeName { get { return Properties.EditorTypeName; } }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        [Browsable(false)]
        public object OldEditValue { get { return oldEditValue; } }

        [Browsable(false)]
        public bool IsModified { get; set; }

        [Browsable(false)]
        public bool IsEditorActive { get { return ContainsFocus; } }

        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }

        public bool EnterMoveNextControl { get; set; }

        public BorderStyles BorderStyle { get { return Properties.BorderStyle; } set { Properties.BorderStyle = value; } }

        public string ErrorText
        {
            get { return errorText; }
            set
            {
                errorText = value ?? "";
                // The error shows through one Windows Forms ErrorProvider shared by every editor,
                // and ErrorIconAlignment is ignored; DevExpress draws the error icon inside the
                // editor at that alignment.
                if (errorProvider == null) errorProvider = new ErrorProvider();
                errorProvider.SetError(this, errorText);
            }
        }

        public ErrorIconAlignment ErrorIconAlignment { get; set; }

        // Sets the value, raising EditValueChanging (which may cancel or change it) and EditValueChanged.
        protected void SetEditValue(object value, bool updateText)
        {
            if (Equals(editValue, value))
            {
                if (updateText) UpdateDisplayText();
                return;
            }
            ChangingEventArgs e = new ChangingEventArgs(editValue, value);
            OnEditValueChanging(e);
            if (e.Cancel)
            {
                UpdateDisplayText();
                return;
            }
            oldEditValue = editValue;
            editValue = e.NewValue;
            if (updateText) UpdateDisplayText();
            OnEditValueChanged();
            if (updateText) WriteBindings();
        }

        // A value set in code, not typed, reaches the editor's binding at once: no validation may follow it.
        private void WriteBindings()
        {
            // Here any EditValue binding whose field differs is written, whatever its
            // DataSourceUpdateMode; in DevExpress the standard Windows Forms binding decides, so
            // with OnValidation the write waits until the editor validates.
            foreach (Binding b in DataBindings)
            {
                if (!b.IsBinding || b.BindingManagerBase.Position < 0 || b.PropertyName != "EditValue") continue;
                PropertyDescriptor p = b.BindingManagerBase.GetItemProperties().Find(b.BindingMemberInfo.BindingField, true);
                if (p == null || Convert.ToString(p.GetValue(b.BindingManagerBase.Current)) != Convert.ToString(EditValue))
                    b.WriteValue();
            }
        }

        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            Properties.RaiseEditValueChanging(e);
        }

        protected virtual void OnEditValueChanged()
        {
            Properties.RaiseEditValueChanged(EventArgs.Empty);
            base.OnTextChanged(EventArgs.Empty);
        }

        // Shows the value; editors with inner controls write it there.
        protected virtual void UpdateDisplayText() { Invalidate(); }

        public virtual string GetDisplayText(object value) { return Properties.GetDisplayText(value); }

        [Bindable(true)]
        public override string Text
        {
            get { return properties == null ? "" : GetEditorText(); }
            set { if (properties != null) SetEditorText(value); }
        }

        protected virtual string GetEditorText() { return Properties.GetDisplayText(EditValue); }
        protected virtual void SetEditorText(string text) { EditValue = text; }

        public virtual void SelectAll() { }
        public virtual void Reset() { EditValue = null; }

        // Takes what the user typed as the value; false when it is not a valid value.
        public virtual bool DoValidate()
        {
            CancelEventArgs e = new CancelEventArgs();
            Properties.RaiseValidating(e);
            return !e.Cancel;
        }

        /// <summary>
        /// The message is ignored here and only the key-down handling runs; DevExpress processes
        /// the message, so a sent character also reaches the editor's text.
        /// </summary>
        public virtual void SendKey(object message, KeyEventArgs e) { OnEditorKeyDown(e); }

        // Validates the focused editor under root as leaving it would, so its value reaches its binding.
        internal static void PostFocused(Control root)
        {
            while (root is ContainerControl && ((ContainerControl)root).ActiveControl != null) root = ((ContainerControl)root).ActiveControl;
            while (root != null && !(root is BaseEdit)) root = root.Parent;
            CancelEventArgs e = new CancelEventArgs();
            if (root != null) ((BaseEdit)root).OnValidating(e);
            if (root != null && !e.Cancel) ((BaseEdit)root).OnValidated(EventArgs.Empty);
        }

        public event EventHandler EditValueChanged
        {
            add { Properties.EditValueChanged += value; }
            remove { Properties.EditValueChanged -= value; }
        }

        public event ChangingEventHandler EditValueChanging
        {
            add { Properties.EditValueChanging += value; }
            remove { Properties.EditValueChanging -= value; }
        }

        public event CustomDisplayTextEventHandler CustomDisplayText
        {
            add { Properties.CustomDisplayText += value; }
            remove { Properties.CustomDisplayText -= value; }
        }

        public event EventHandler Modified
        {
            add { Properties.Modified += value; }
            remove { Properties.Modified -= value; }
        }

        // Keys and mouse of the inner controls come here, as if pressed on the editor itself.
        protected internal void HookInnerControl(Control inner)
        {
            inner.KeyDown += delegate (object s, KeyEventArgs e) { OnEditorKeyDown(e); };
            inner.KeyUp += delegate (object s, KeyEventArgs e) { OnEditorKeyUp(e); };
            inner.KeyPress += delegate (object s, KeyPressEventArgs e) { OnEditorKeyPress(e); };
            inner.Click += delegate (object s, EventArgs e) { OnClick(e); };
            inner.DoubleClick += delegate (object s, EventArgs e) { OnDoubleClick(e); };
            inner.MouseDown += delegate (object s, MouseEventArgs e) { OnMouseDown(e); };
            inner.MouseUp += delegate (object s, MouseEventArgs e) { OnMouseUp(e); };
            inner.MouseEnter += delegate (object s, EventArgs e) { OnMouseEnter(e); };
            inner.MouseLeave += delegate (object s, EventArgs e) { OnMouseLeave(e); };
        }

        protected virtual void OnEditorKeyDown(KeyEventArgs e)
        {
            OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Enter && EnterMoveNextControl && Parent != null)
                Parent.SelectNextControl(this, true, true, true, true);
        }

        protected virtual void OnEditorKeyUp(KeyEventArgs e) { OnKeyUp(e); }
        protected virtual void OnEditorKeyPress(KeyPressEventArgs e) { OnKeyPress(e); }

        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); Properties.RaiseKeyDown(e); }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); Properties.RaiseKeyUp(e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); Properties.RaiseKeyPress(e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); Properties.RaiseClick(e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); Properties.RaiseDoubleClick(e); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); Properties.RaiseMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); Properties.RaiseMouseUp(e); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); Properties.RaiseEnter(e); UpdateDisplayText(); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); Properties.RaiseLeave(e); }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!e.Cancel) e.Cancel = !DoValidate();
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            IsModified = false;
            UpdateDisplayText();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            BackColor = Enabled ? (Properties.Appearance.BackColor.IsEmpty ? SystemColors.Window : Properties.Appearance.BackColor) : SystemColors.Control;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Controls.Count > 0 && Controls[0].CanFocus) Controls[0].Focus();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Every style but NoBorder gets the same one-pixel ControlDark line here; DevExpress
            // paints each BorderStyles value, and the skin, in its own way.
            if (Properties.BorderStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }
}
