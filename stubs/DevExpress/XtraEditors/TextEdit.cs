// Stands in for DevExpress.XtraEditors.TextEdit (DevExpress WinForms suite): a text box whose EditValue is what it shows.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        private readonly TextBox textBox;
        private bool syncing;

        public TextEdit()
        {
            textBox = new TextBox();
            textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox.Dock = DockStyle.Fill;
            textBox.TextChanged += OnTextBoxTextChanged;
            HookInnerControl(textBox);
            Controls.Add(textBox);
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        /// <summary>
        /// MaskBox here is a plain Windows Forms TextBox that enforces no mask while typing,
        /// whereas in DevExpress the mask box applies Properties.Mask to each keystroke.
        /// </summary>
        protected TextBox MaskBox { get { return textBox; } }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (textBox == null) return;
            textBox.ReadOnly = Properties.ReadOnly || InplaceReadOnly || !AllowTextInput;
            textBox.Visible = ShowTextBox;
            textBox.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            textBox.PasswordChar = Properties.PasswordChar;
            textBox.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
            textBox.CharacterCasing = Properties.CharacterCasing;
            HorzAlignment h = Properties.Appearance.TextOptions.HAlignment;
            textBox.TextAlign = h == HorzAlignment.Center ? HorizontalAlignment.Center
                : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            if (BackColor.A == 255) textBox.BackColor = BackColor;
            if (!Properties.Appearance.ForeColor.IsEmpty) textBox.ForeColor = Properties.Appearance.ForeColor;
            if (Properties.Appearance.IsFontSet) textBox.Font = Properties.Appearance.Font;
        }

        protected virtual bool AllowTextInput { get { return true; } }
        protected virtual bool ShowTextBox { get { return true; } }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            if (textBox != null && BackColor.A == 255) textBox.BackColor = BackColor;
        }

        protected override void UpdateDisplayText()
        {
            if (textBox == null) return;
            string text = ContainsFocus && !Properties.ReadOnly ? GetEditText(EditValue) : GetDisplayText(EditValue);
            if (textBox.Text == text) return;
            syncing = true;
            try { textBox.Text = text; }
            finally { syncing = false; }
        }

        // The text shown while the user edits: the edit format, or the plain value.
        protected virtual string GetEditText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (!Properties.EditFormat.IsEmpty) return Properties.EditFormat.GetDisplayText(value);
            return Convert.ToString(value);
        }

        // Turns typed text into the editor's value.
        protected virtual object ParseEditText(string text)
        {
            if (Properties.Mask.MaskType == MaskType.Numeric)
            {
                decimal d;
                if (text.Trim().Length == 0) return null;
                // Text that does not parse keeps the previous EditValue. Nothing here stops
                // non-numeric characters from being typed, as DevExpress's numeric mask does.
                return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? (object)d : EditValue;
            }
            return text;
        }

        private void OnTextBoxTextChanged(object sender, EventArgs e)
        {
            if (syncing) return;
            if (!IsModified)
            {
                IsModified = true;
                Properties.RaiseModified(EventArgs.Empty);
            }
            OnTextBoxEdited(textBox.Text);
        }

        protected virtual void OnTextBoxEdited(string text)
        {
            SetEditValue(ParseEditText(text), false);
        }

        protected override string GetEditorText()
        {
            return textBox == null ? base.GetEditorText() : textBox.Text;
        }

        protected override void SetEditorText(string text)
        {
            EditValue = text;
        }

        // Puts typed text into the editor as if the user had typed it; false when the editor takes no typing.
        protected internal bool StartTyping(string text)
        {
            if (textBox.ReadOnly || !textBox.Visible) return false;
            textBox.Text = text;
            textBox.SelectionStart = textBox.Text.Length;
            return true;
        }

        public override void SelectAll() { textBox.SelectAll(); }
        public int SelectionStart { get { return textBox.SelectionStart; } set { textBox.SelectionStart = value; } }
        public int SelectionLength { get { return textBox.SelectionLength; } set { textBox.SelectionLength = value; } }
        public string SelectedText { get { return textBox.SelectedText; } set { textBox.SelectedText = value; } }
        public void DeselectAll() { textBox.SelectionLength = 0; }
        public void Select(int start, int length) { textBox.Select(start, length); }
        public void ScrollToCaret() { textBox.ScrollToCaret(); }
        public void Copy() { textBox.Copy(); }
        public void Paste() { textBox.Paste(); }
        public void Cut() { textBox.Cut(); }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (textBox.Visible) textBox.Focus();
        }
    }
}
