// Stands in for DevExpress.XtraEditors.ButtonEdit (DevExpress WinForms suite): a text editor with buttons that raise
// ButtonPressed and ButtonClick.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        private List<EditorButtonControl> buttonControls;

        public ButtonEdit() { }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        protected override bool AllowTextInput { get { return Properties.TextEditStyle == TextEditStyles.Standard; } }
        protected override bool ShowTextBox { get { return Properties.TextEditStyle != TextEditStyles.HideTextEditor; } }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            if (MaskBox == null) return;
            if (buttonControls == null) buttonControls = new List<EditorButtonControl>();
            SuspendLayout();
            foreach (EditorButtonControl c in buttonControls) { Controls.Remove(c); c.Dispose(); }
            buttonControls.Clear();
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible) continue;
                EditorButtonControl c = new EditorButtonControl(b);
                c.Enabled = b.Enabled && Enabled;
                c.Click += OnButtonControlClick;
                buttonControls.Add(c);
                Controls.Add(c);
                c.BringToFront();
            }
            MaskBox.BringToFront();
            ResumeLayout();
        }

        private void OnButtonControlClick(object sender, EventArgs e)
        {
            EditorButtonControl c = (EditorButtonControl)sender;
            if (!Enabled) return;
            if (!ContainsFocus) Focus();
            OnClickButton(new EditorButtonObjectInfoArgs(c.EditorButton, Properties.Appearance));
        }

        // Raises ButtonPressed and ButtonClick for the button.
        protected virtual void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            // Both events fire together here, after the click; DevExpress raises ButtonPressed
            // when the button goes down and ButtonClick only when it is released over it.
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(buttonInfo.Button);
            Properties.RaiseButtonPressed(e);
            Properties.RaiseButtonClick(e);
        }

        // Clicks the button as the user would.
        public void PerformClick(EditorButton button)
        {
            OnClickButton(new EditorButtonObjectInfoArgs(button, Properties.Appearance));
        }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }

        public event ButtonPressedEventHandler ButtonPressed
        {
            add { Properties.ButtonPressed += value; }
            remove { Properties.ButtonPressed -= value; }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            UpdateButtons();
        }
    }
}
