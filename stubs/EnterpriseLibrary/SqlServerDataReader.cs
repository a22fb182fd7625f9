// Part of the stand-in for Enterprise Library's Data block (no such type in the library): the reader that
// Database.ExecuteReader hands out. It reads MariaDB's results as SQL Server gave them: integer expressions
// (COUNT(*), SUM of integers ...), which MariaDB returns as BIGINT or DECIMAL(n,0), come as int where the value fits.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    internal sealed class SqlServerDataReader : DbDataReader
    {
        private readonly MySqlDataReader reader;
        private bool[] narrow;
        private Action closed;

        public SqlServerDataReader(MySqlDataReader reader)
        {
            this.reader = reader;
            ReadColumns();
        }

        /// <summary>Runs closed once the reader is closed (output parameters have their values only then).</summary>
        public SqlServerDataReader(MySqlDataReader reader, Action closed)
            : this(reader)
        {
            this.closed = closed;
        }

        private void OnClosed()
        {
            Action action = closed;
            closed = null;
            if (action != null)
                action();
        }

        private void ReadColumns()
        {
            narrow = SqlServerDialect.IntegerExpressions(reader);
        }

        public override bool NextResult()
        {
            bool next = reader.NextResult();
            ReadColumns();
            return next;
        }

        public override object GetValue(int ordinal)
        {
            object value = reader.GetValue(ordinal);
            return narrow[ordinal] ? SqlServerDialect.Narrow(value) : value;
        }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, reader.FieldCount);
            for (int i = 0; i < count; i++)
                values[i] = GetValue(i);
            return count;
        }

        public override Type GetFieldType(int ordinal)
        {
            return narrow[ordinal] ? typeof(int) : reader.GetFieldType(ordinal);
        }

        /// <summary>
        /// For a narrowed column, GetInt32, GetInt64 and GetDecimal convert the stored value, so
        /// GetInt64 on a COUNT(*) column works. SqlDataReader's typed getters throw
        /// InvalidCastException for any type other than the column's.
        /// </summary>
        public override int GetInt32(int ordinal)
        {
            return narrow[ordinal] ? Convert.ToInt32(reader.GetValue(ordinal)) : reader.GetInt32(ordinal);
        }

        public override long GetInt64(int ordinal)
        {
            return narrow[ordinal] ? Convert.ToInt64(reader.GetValue(ordinal)) : reader.GetInt64(ordinal);
        }

        public override decimal GetDecimal(int ordinal)
        {
            return narrow[ordinal] ? Convert.ToDecimal(reader.GetValue(ordinal)) : reader.GetDecimal(ordinal);
        }

        public override DataTable GetSchemaTable()
        {
            DataTable table = reader.GetSchemaTable();
            // Only DataType is changed for narrowed columns; the other schema fields still
            // describe MariaDB's BIGINT or DECIMAL column as MySqlConnector reports it.
            if (table != null && table.Columns.Contains("DataType"))
                for (int i = 0; i < table.Rows.Count && i < narrow.Length; i++)
                    if (narrow[i])
                        table.Rows[i]["DataType"] = typeof(int);
            return table;
        }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(reader.GetOrdinal(name)); } }
        public override int Depth { get { return reader.Depth; } }
        public override int FieldCount { get { return reader.FieldCount; } }
        public override bool HasRows { get { return reader.HasRows; } }
        public override bool IsClosed { get { return reader.IsClosed; } }
        public override int RecordsAffected { get { return reader.RecordsAffected; } }
        public override bool Read() { return reader.Read(); }
        public override void Close() { reader.Close(); OnClosed(); }
        public override bool GetBoolean(int ordinal) { return reader.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return reader.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return reader.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return narrow[ordinal] ? "INT" : reader.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return reader.GetDateTime(ordinal); }
        public override double GetDouble(int ordinal) { return reader.GetDouble(ordinal); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this, false); }
        public override float GetFloat(int ordinal) { return reader.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return reader.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return reader.GetInt16(ordinal); }
        public override string GetName(int ordinal) { return reader.GetName(ordinal); }
        public override int GetOrdinal(string name) { return reader.GetOrdinal(name); }
        public override string GetString(int ordinal) { return reader.GetString(ordinal); }
        public override bool IsDBNull(int ordinal) { return reader.IsDBNull(ordinal); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                reader.Dispose();
                OnClosed();
            }
            base.Dispose(disposing);
        }
    }
}
