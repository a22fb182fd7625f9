// Stands in for DevExpress.XtraEditors.LabelControl (DevExpress WinForms suite): a Windows Forms label drawn with its Appearance.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            Appearance.Changed += delegate { ApplyAppearance(); };
            AutoSize = true;
            BackColor = Color.Transparent;
            LookAndFeel = new UserLookAndFeel(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        [Browsable(false)]
        public UserLookAndFeel LookAndFeel { get; private set; }

        /// <summary>
        /// LineVisible and LineOrientation are only stored: no line is drawn, whereas DevExpress
        /// draws one beside the text.
        /// </summary>
        public bool LineVisible { get; set; }
        public Orientation LineOrientation { get; set; }
        /// <summary>
        /// AllowHtmlString is only stored too: any tags are drawn as plain text, not rendered as
        /// formatting as in DevExpress.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public string ToolTip { get; set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
                UpdateVerticalSize();
            }
        }

        private void ApplyAppearance()
        {
            if (Appearance.IsFontSet) Font = Appearance.Font;
            if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            HorzAlignment h = Appearance.TextOptions.HAlignment;
            VertAlignment v = Appearance.TextOptions.VAlignment;
            int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int row = v == VertAlignment.Center ? 1 : v == VertAlignment.Bottom ? 2 : 0;
            TextAlign = (ContentAlignment)(1 << (row * 4 + col));
            UpdateVerticalSize();
        }

        // In vertical auto size the label keeps its width and grows to fit wrapped text.
        private void UpdateVerticalSize()
        {
            if (autoSizeMode != LabelAutoSizeMode.Vertical || Width <= 0) return;
            Size s = TextRenderer.MeasureText(Text ?? "", Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak);
            Height = Math.Max(s.Height, Font.Height);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            UpdateVerticalSize();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Before the label has a window there is nothing to post to: fit it now.
            if (autoSizeMode == LabelAutoSizeMode.Vertical && IsHandleCreated) BeginInvoke((MethodInvoker)UpdateVerticalSize);
            else UpdateVerticalSize();
        }
    }
}
