// Stands in for CSLA's Csla.Data.SafeDataReader: wraps a data reader so that NULL columns read as empty values
// ("" , 0, false, MinValue, an empty SmartDate), by column name or position. Values are converted to the type
// asked for, so the same calls work whatever numeric or date type the database returns for a column.
using System;
using System.Data;
using System.Globalization;

namespace Csla.Data
{
    public class SafeDataReader : IDataReader
    {
        private IDataReader _dataReader;

        public SafeDataReader(IDataReader dataReader)
        {
            _dataReader = dataReader;
        }

        public string GetString(string name) { return GetString(_dataReader.GetOrdinal(name)); }
        public string GetString(int i)
        {
            if (_dataReader.IsDBNull(i))
                return string.Empty;
            object value = _dataReader.GetValue(i);
            // CSLA's reader calls the wrapped GetString, which throws for a non-text column. Here
            // a number becomes text in the current culture, so 1.5 may read as "1,5".
            return value as string ?? Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public object GetValue(string name) { return GetValue(_dataReader.GetOrdinal(name)); }
        /// <summary>null for a NULL column.</summary>
        public object GetValue(int i)
        {
            return _dataReader.IsDBNull(i) ? null : _dataReader.GetValue(i);
        }

        public int GetInt32(string name) { return GetInt32(_dataReader.GetOrdinal(name)); }
        public int GetInt32(int i)
        {
            // CSLA's reader calls the wrapped GetInt32, which with SqlClient throws for a column
            // of another SQL type. Here any convertible value is accepted, so a decimal 3.7 reads
            // as 4.
            return _dataReader.IsDBNull(i) ? 0 : Convert.ToInt32(_dataReader.GetValue(i), CultureInfo.InvariantCulture);
        }

        public double GetDouble(string name) { return GetDouble(_dataReader.GetOrdinal(name)); }
        public double GetDouble(int i)
        {
            return _dataReader.IsDBNull(i) ? 0 : Convert.ToDouble(_dataReader.GetValue(i), CultureInfo.InvariantCulture);
        }

        public decimal GetDecimal(string name) { return GetDecimal(_dataReader.GetOrdinal(name)); }
        public decimal GetDecimal(int i)
        {
            return _dataReader.IsDBNull(i) ? 0 : Convert.ToDecimal(_dataReader.GetValue(i), CultureInfo.InvariantCulture);
        }

        public bool GetBoolean(string name) { return GetBoolean(_dataReader.GetOrdinal(name)); }
        public bool GetBoolean(int i)
        {
            return !_dataReader.IsDBNull(i) && Convert.ToBoolean(_dataReader.GetValue(i), CultureInfo.InvariantCulture);
        }

        public DateTime GetDateTime(string name) { return GetDateTime(_dataReader.GetOrdinal(name)); }
        public DateTime GetDateTime(int i)
        {
            return _dataReader.IsDBNull(i) ? DateTime.MinValue : Convert.ToDateTime(_dataReader.GetValue(i), CultureInfo.CurrentCulture);
        }

        public SmartDate GetSmartDate(string name) { return GetSmartDate(_dataReader.GetOrdinal(name)); }
        /// <summary>An empty date for a NULL column.</summary>
        public SmartDate GetSmartDate(int i)
        {
            if (_dataReader.IsDBNull(i))
                return new SmartDate();
            object value = _dataReader.GetValue(i);
            string text = value as string;
            // Unlike CSLA, which reads the wrapped reader's DateTime, a text column is parsed with
            // SmartDate.Parse.
            if (text != null)
                return SmartDate.Parse(text);
            return new SmartDate(Convert.ToDateTime(value, CultureInfo.CurrentCulture));
        }

        public bool IsDBNull(string name) { return _dataReader.IsDBNull(_dataReader.GetOrdinal(name)); }
        public bool IsDBNull(int i) { return _dataReader.IsDBNull(i); }

        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
        {
            return _dataReader.IsDBNull(i) ? 0 : _dataReader.GetBytes(i, fieldOffset, buffer, bufferoffset, length);
        }

        public bool Read() { return _dataReader.Read(); }
        public bool NextResult() { return _dataReader.NextResult(); }
        public void Close() { _dataReader.Close(); }
        public void Dispose() { _dataReader.Dispose(); }

        // The rest of IDataReader, passed on to the wrapped reader.
        public int Depth { get { return _dataReader.Depth; } }
        public bool IsClosed { get { return _dataReader.IsClosed; } }
        public int RecordsAffected { get { return _dataReader.RecordsAffected; } }
        public int FieldCount { get { return _dataReader.FieldCount; } }
        public object this[int i] { get { return GetValue(i); } }
        public object this[string name] { get { return GetValue(name); } }
        public DataTable GetSchemaTable() { return _dataReader.GetSchemaTable(); }
        public string GetName(int i) { return _dataReader.GetName(i); }
        public string GetDataTypeName(int i) { return _dataReader.GetDataTypeName(i); }
        public Type GetFieldType(int i) { return _dataReader.GetFieldType(i); }
        public int GetValues(object[] values) { return _dataReader.GetValues(values); }
        public int GetOrdinal(string name) { return _dataReader.GetOrdinal(name); }
        /// <summary>
        /// These getters take only a column position, unlike CSLA's reader, which also has by-name
        /// overloads for them.
        /// </summary>
        public byte GetByte(int i) { return _dataReader.IsDBNull(i) ? (byte)0 : Convert.ToByte(_dataReader.GetValue(i)); }
        public char GetChar(int i) { return _dataReader.IsDBNull(i) ? char.MinValue : _dataReader.GetChar(i); }
        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length) { return _dataReader.IsDBNull(i) ? 0 : _dataReader.GetChars(i, fieldoffset, buffer, bufferoffset, length); }
        public Guid GetGuid(int i) { return _dataReader.IsDBNull(i) ? Guid.Empty : _dataReader.GetGuid(i); }
        public short GetInt16(int i) { return _dataReader.IsDBNull(i) ? (short)0 : Convert.ToInt16(_dataReader.GetValue(i), CultureInfo.InvariantCulture); }
        public long GetInt64(int i) { return _dataReader.IsDBNull(i) ? 0 : Convert.ToInt64(_dataReader.GetValue(i), CultureInfo.InvariantCulture); }
        public float GetFloat(int i) { return _dataReader.IsDBNull(i) ? 0 : Convert.ToSingle(_dataReader.GetValue(i), CultureInfo.InvariantCulture); }
        public IDataReader GetData(int i) { return _dataReader.GetData(i); }
    }
}
