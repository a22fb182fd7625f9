// Part of the stand-in for Enterprise Library's Data block (no such type in the library): a command of
// SqlServerConnection. When it runs, its SQL Server text is mapped as Database maps it (SqlServerDialect), and
// SQL Server's procedure call "EXEC [@RETURN_VALUE =] [dbo].[Proc] @Name = @p0, ..." (as LINQ to SQL writes it)
// runs as a stored procedure call with the named arguments; the return value stays unset.
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public sealed class SqlServerCommand : DbCommand
    {
        private static readonly Regex Exec = new Regex(
            @"^\s*EXEC(UTE)?\s+(@\w+\s*=\s*)?(?<name>(\[[^\]]+\]|[\w$#]+)(\s*\.\s*(\[[^\]]+\]|[\w$#]+))*)(?<args>.*)$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Arg = new Regex(@"^\s*(?:(?<name>@\w+)\s*=\s*)?(?<value>@\w+|NULL)\s*$", RegexOptions.IgnoreCase);

        private readonly MySqlCommand parameters = new MySqlCommand();
        private SqlServerConnection connection;
        private DbTransaction transaction;

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public override bool DesignTimeVisible { get; set; }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlServerConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters.Parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = value; }
        }

        /// <summary>
        /// Empty, so a running command is not stopped, unlike MySqlCommand.Cancel, which asks the
        /// server to cancel it.
        /// </summary>
        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new MySqlParameter();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return new SqlServerDataReader(ToMySqlCommand().ExecuteReader(behavior));
        }

        public override int ExecuteNonQuery()
        {
            return ToMySqlCommand().ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (DbDataReader reader = ExecuteDbDataReader(CommandBehavior.Default))
                return reader.Read() && reader.FieldCount > 0 ? reader.GetValue(0) : null;
        }

        private MySqlCommand ToMySqlCommand()
        {
            MySqlCommand result = new MySqlCommand();
            result.Connection = connection.Inner;
            result.Transaction = transaction as MySqlTransaction;
            if (CommandTimeout > 0)
                result.CommandTimeout = CommandTimeout;
            Match exec = CommandType == CommandType.Text ? Exec.Match(CommandText ?? "") : Match.Empty;
            if (exec.Success)
            {
                result.CommandType = CommandType.StoredProcedure;
                result.CommandText = SqlServerDialect.MapProcedureName(exec.Groups["name"].Value);
                string args = exec.Groups["args"].Value.Trim().TrimEnd(';');
                if (args.Length > 0)
                {
                    foreach (string arg in args.Split(','))
                    {
                        Match a = Arg.Match(arg);
                        // Only @variable or NULL arguments, optionally written as @Name = ..., get
                        // through. Literals and the OUTPUT keyword, which SQL Server's EXEC
                        // accepts, throw NotSupportedException, and no argument passes a value
                        // back.
                        if (!a.Success)
                            throw new NotSupportedException("Unsupported procedure argument: " + arg);
                        string value = a.Groups["value"].Value;
                        DbParameter source = value.StartsWith("@") ? parameters.Parameters[value] : null;
                        MySqlParameter copy = new MySqlParameter();
                        // SQL Server binds an unnamed argument by its position; here it is passed
                        // under its placeholder's name, so EXEC dbo.P @p0 passes a parameter named
                        // @p0.
                        copy.ParameterName = a.Groups["name"].Success ? a.Groups["name"].Value : value;
                        copy.Value = source == null ? DBNull.Value : SqlServerDialect.ParameterValue(source);
                        result.Parameters.Add(copy);
                    }
                }
                return result;
            }
            result.CommandType = CommandType;
            result.CommandText = CommandType == CommandType.Text
                ? SqlServerDialect.Map(CommandText)
                : SqlServerDialect.MapProcedureName(CommandText);
            foreach (MySqlParameter parameter in parameters.Parameters)
            {
                MySqlParameter copy = parameter.Clone();
                copy.Value = SqlServerDialect.ParameterValue(parameter);
                result.Parameters.Add(copy);
            }
            return result;
        }
    }
}
