// Stands in for DevExpress.XtraEditors.Controls.EditorButton (DevExpress WinForms suite): a button of a button edit.
using System;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        private bool visible = true;
        private bool enabled = true;
        private string caption = "";
        private ButtonPredefines kind;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { this.kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption) : this(kind) { Caption = caption; }
        public EditorButton(ButtonPredefines kind, string caption, SuperToolTip superTip) : this(kind, caption) { SuperTip = superTip; }
        public EditorButton(ButtonPredefines kind, Image image, SuperToolTip superTip) : this(kind) { Image = image; SuperTip = superTip; }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image)
            : this(kind, caption)
        {
            Width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft; ImageLocation = imageLocation; Image = image;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, string toolTip)
            : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image)
        {
            Shortcut = shortcut; ToolTip = toolTip;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip)
            : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image, shortcut, toolTip)
        {
            if (appearance != null) Appearance.Assign(appearance);
        }

        internal EditorButtonCollection Collection { get; set; }
        public event EventHandler Changed;

        public ButtonPredefines Kind { get { return kind; } set { kind = value; RaiseChanged(); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; RaiseChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; RaiseChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; RaiseChanged(); } }
        /// <summary>
        /// In this stub, Width and the other auto-properties down to Appearance raise neither
        /// Changed nor the collection's CollectionChanged, unlike Kind, Caption, Visible and
        /// Enabled; in DevExpress, changing these also notifies the owning editor.
        /// </summary>
        public int Width { get; set; } = -1;
        public bool IsLeft { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }

        private void RaiseChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
            if (Collection != null) Collection.RaiseChanged();
        }

        // The text the button shows: its caption or a sign for its kind.
        public string GetDisplayText()
        {
            if (caption.Length > 0 || Image != null) return caption;
            switch (kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: return "▾";
                case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "▴";
                case ButtonPredefines.Ellipsis: return "...";
                case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.OK: return "OK";
                case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "<";
                case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return ">";
                case ButtonPredefines.Redo: return "↷";
                case ButtonPredefines.Undo: return "↶";
                case ButtonPredefines.Search: return "?";
                default: return "";
            }
        }
    }
}
