// Stands in for CSLA's type converter of SmartDate: data binding writes a date editor's value (a DateTime, or
// its text) back to a SmartDate or SmartDate? property through it.
using System;
using System.ComponentModel;
using System.Globalization;

namespace Csla
{
    public class SmartDateConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(DateTime) || sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is DateTime) return new SmartDate((DateTime)value);
            if (value is string) return SmartDate.Parse((string)value);
            return base.ConvertFrom(context, culture, value);
        }
    }
}
