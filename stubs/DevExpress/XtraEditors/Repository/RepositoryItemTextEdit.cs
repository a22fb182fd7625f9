// Stands in for DevExpress.XtraEditors.Repository.RepositoryItemTextEdit (DevExpress WinForms suite).
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;
        private CharacterCasing characterCasing;

        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get { return characterCasing; } set { characterCasing = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowNullInput { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }
        public MaskProperties Mask { get; } = new MaskProperties();

        public override string EditorTypeName { get { return "TextEdit"; } }
        public override BaseEdit CreateEditor() { return new TextEdit(); }

        /// <summary>
        /// Only MaxLength, PasswordChar, CharacterCasing and the mask are copied, and no change is
        /// raised. UseSystemPasswordChar, ValidateOnEnterKey and AllowNullInput keep this item's
        /// own values, whereas DevExpress's Assign copies them as well.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemTextEdit source = item as RepositoryItemTextEdit;
            if (source == null) return;
            maxLength = source.maxLength; passwordChar = source.passwordChar; characterCasing = source.characterCasing;
            Mask.Assign(source.Mask);
        }

        protected override string FormatDisplayText(object editValue)
        {
            if (editValue != null && Mask.MaskType == MaskType.Numeric && Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask)
                && editValue is System.IFormattable)
                return ((System.IFormattable)editValue).ToString(Mask.EditMask, null);
            return base.FormatDisplayText(editValue);
        }
    }
}
