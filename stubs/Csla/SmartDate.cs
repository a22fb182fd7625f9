// Stands in for CSLA's Csla.SmartDate: a date that may be empty. Empty shows as "" and counts as the smallest
// date in comparisons; it goes to the database as NULL.
using System;
using System.ComponentModel;

namespace Csla
{
    /// <summary>
    /// Keeps a DateTime and a flag that is set only when the date is not DateTime.MinValue, so a
    /// constructed DateTime.MinValue becomes empty too. Equality, hashing and every comparison
    /// operator go through CompareTo, which compares the Date values, so an empty date equals
    /// DateTime.MinValue. Text reaches the struct through Parse: whitespace-only text also gives an
    /// empty date, and any other text goes to DateTime.Parse, which throws if it cannot read it.
    /// The IConvertible members convert only to DateTime, string, SmartDate or object and throw
    /// InvalidCastException for any numeric or Boolean type.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(SmartDateConverter))]
    public struct SmartDate : IComparable, IConvertible
    {
        private DateTime _date;
        private bool _initialized;

        public SmartDate(DateTime value)
        {
            _date = value;
            _initialized = value != DateTime.MinValue;
        }

        public SmartDate(DateTime? value)
        {
            _date = value ?? DateTime.MinValue;
            _initialized = value.HasValue && value.Value != DateTime.MinValue;
        }

        /// <summary>"" or null gives an empty date; other text is read as a date.</summary>
        public SmartDate(string value)
        {
            this = Parse(value);
        }

        public bool IsEmpty
        {
            get { return !_initialized; }
        }

        /// <summary>The date; DateTime.MinValue when empty.</summary>
        public DateTime Date
        {
            get { return _initialized ? _date : DateTime.MinValue; }
        }

        /// <summary>The date as short-date text, "" when empty.</summary>
        public string Text
        {
            get { return _initialized ? _date.ToString("d") : string.Empty; }
        }

        /// <summary>DBNull when empty, else the date.</summary>
        public object DBValue
        {
            get { return _initialized ? (object)_date : DBNull.Value; }
        }

        public override string ToString()
        {
            return Text;
        }

        public string ToString(string format)
        {
            return _initialized ? _date.ToString(format) : string.Empty;
        }

        /// <summary>"" or null gives an empty date; other text is read as a date.</summary>
        public static SmartDate Parse(string value)
        {
            if (string.IsNullOrEmpty(value) || value.Trim().Length == 0)
                return new SmartDate();
            return new SmartDate(DateTime.Parse(value));
        }

        public int CompareTo(SmartDate value)
        {
            if (IsEmpty && value.IsEmpty)
                return 0;
            return Date.CompareTo(value.Date);
        }

        int IComparable.CompareTo(object obj)
        {
            if (obj is SmartDate)
                return CompareTo((SmartDate)obj);
            if (obj is DateTime)
                return CompareTo(new SmartDate((DateTime)obj));
            throw new ArgumentException("Value is not a SmartDate");
        }

        public override bool Equals(object obj)
        {
            if (obj is SmartDate)
                return CompareTo((SmartDate)obj) == 0;
            if (obj is DateTime)
                return CompareTo(new SmartDate((DateTime)obj)) == 0;
            return false;
        }

        public override int GetHashCode()
        {
            return Date.GetHashCode();
        }

        public static bool operator ==(SmartDate a, SmartDate b) { return a.CompareTo(b) == 0; }
        public static bool operator !=(SmartDate a, SmartDate b) { return a.CompareTo(b) != 0; }
        public static bool operator <(SmartDate a, SmartDate b) { return a.CompareTo(b) < 0; }
        public static bool operator >(SmartDate a, SmartDate b) { return a.CompareTo(b) > 0; }
        public static bool operator <=(SmartDate a, SmartDate b) { return a.CompareTo(b) <= 0; }
        public static bool operator >=(SmartDate a, SmartDate b) { return a.CompareTo(b) >= 0; }

        public static bool operator ==(SmartDate a, DateTime b) { return a.CompareTo(new SmartDate(b)) == 0; }
        public static bool operator !=(SmartDate a, DateTime b) { return a.CompareTo(new SmartDate(b)) != 0; }

        /// <summary>The time between two dates (an empty date counts as DateTime.MinValue).</summary>
        public static TimeSpan operator -(SmartDate a, SmartDate b) { return a.Date - b.Date; }

        public static implicit operator SmartDate(DateTime value) { return new SmartDate(value); }
        public static explicit operator SmartDate(DateTime? value) { return new SmartDate(value); }
        public static implicit operator SmartDate(string value) { return Parse(value); }
        public static implicit operator DateTime(SmartDate value) { return value.Date; }
        public static implicit operator string(SmartDate value) { return value.Text; }

        // IConvertible, as SqlClient converts a parameter value to the parameter's type: the date, or its text.
        TypeCode IConvertible.GetTypeCode() { return TypeCode.Object; }
        DateTime IConvertible.ToDateTime(IFormatProvider provider) { return Date; }
        string IConvertible.ToString(IFormatProvider provider) { return Text; }
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType == typeof(DateTime)) return Date;
            if (conversionType == typeof(string)) return Text;
            if (conversionType == typeof(SmartDate) || conversionType == typeof(object)) return this;
            throw new InvalidCastException("SmartDate can not be converted to " + conversionType.FullName);
        }
        bool IConvertible.ToBoolean(IFormatProvider provider) { throw new InvalidCastException(); }
        byte IConvertible.ToByte(IFormatProvider provider) { throw new InvalidCastException(); }
        char IConvertible.ToChar(IFormatProvider provider) { throw new InvalidCastException(); }
        decimal IConvertible.ToDecimal(IFormatProvider provider) { throw new InvalidCastException(); }
        double IConvertible.ToDouble(IFormatProvider provider) { throw new InvalidCastException(); }
        short IConvertible.ToInt16(IFormatProvider provider) { throw new InvalidCastException(); }
        int IConvertible.ToInt32(IFormatProvider provider) { throw new InvalidCastException(); }
        long IConvertible.ToInt64(IFormatProvider provider) { throw new InvalidCastException(); }
        sbyte IConvertible.ToSByte(IFormatProvider provider) { throw new InvalidCastException(); }
        float IConvertible.ToSingle(IFormatProvider provider) { throw new InvalidCastException(); }
        ushort IConvertible.ToUInt16(IFormatProvider provider) { throw new InvalidCastException(); }
        uint IConvertible.ToUInt32(IFormatProvider provider) { throw new InvalidCastException(); }
        ulong IConvertible.ToUInt64(IFormatProvider provider) { throw new InvalidCastException(); }
    }
}
