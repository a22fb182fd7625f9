// Stands in for DevExpress.Utils.TextOptions (DevExpress WinForms suite): text alignment of an appearance.
using System.Drawing;

namespace DevExpress.Utils
{
    public class TextOptions
    {
        private readonly AppearanceObject owner;
        private HorzAlignment hAlignment;
        private VertAlignment vAlignment;
        private WordWrap wordWrap;
        private HKeyPrefix hotkeyPrefix;
        private Trimming trimming;

        public TextOptions() { }
        public TextOptions(AppearanceObject owner) { this.owner = owner; }

        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; Changed(); } }
        public VertAlignment VAlignment { get { return vAlignment; } set { vAlignment = value; Changed(); } }
        public WordWrap WordWrap { get { return wordWrap; } set { wordWrap = value; Changed(); } }
        public HKeyPrefix HotkeyPrefix { get { return hotkeyPrefix; } set { hotkeyPrefix = value; Changed(); } }
        public Trimming Trimming { get { return trimming; } set { trimming = value; Changed(); } }

        private void Changed()
        {
            if (owner != null) owner.RaiseChanged();
        }

        public void Assign(TextOptions source)
        {
            hAlignment = source.hAlignment; vAlignment = source.vAlignment; wordWrap = source.wordWrap;
            hotkeyPrefix = source.hotkeyPrefix; trimming = source.trimming; Changed();
        }

        public StringFormat GetStringFormat()
        {
            StringFormat format = new StringFormat();
            format.Alignment = hAlignment == HorzAlignment.Center ? StringAlignment.Center
                : hAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            format.LineAlignment = vAlignment == VertAlignment.Top ? StringAlignment.Near
                : vAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (wordWrap != WordWrap.Wrap) format.FormatFlags |= StringFormatFlags.NoWrap;
            // Trimming and HotkeyPrefix are ignored here: the format always trims with an ellipsis
            // and sets no hotkey prefix, whereas DevExpress builds the format from them.
            format.Trimming = StringTrimming.EllipsisCharacter;
            return format;
        }
    }
}
