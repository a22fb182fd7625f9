// Stands in for DevExpress.Utils.FormatInfo (DevExpress WinForms suite): how a value is turned into display text.
using System;

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        private FormatType formatType;
        private string formatString = "";

        public FormatType FormatType { get { return formatType; } set { formatType = value; } }
        public string FormatString { get { return formatString; } set { formatString = value ?? ""; } }
        public IFormatProvider Format { get; set; }

        public bool IsEmpty { get { return formatType == FormatType.None && formatString.Length == 0; } }

        public void Assign(FormatInfo source)
        {
            formatType = source.formatType; formatString = source.formatString; Format = source.Format;
        }

        public virtual string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (formatString.Length > 0 && formatType != FormatType.None)
            {
                try
                {
                    if (formatString.IndexOf('{') >= 0) return string.Format(Format, formatString, value);
                    IFormattable formattable = value as IFormattable;
                    if (formattable != null) return formattable.ToString(formatString, Format);
                }
                catch (FormatException) { }
            }
            return Convert.ToString(value);
        }
    }
}
