// Stands in for Enterprise Library's Microsoft.Practices.EnterpriseLibrary.Data.Database (the Data Access Application Block).
// Hands out MySqlConnector commands and executes them, and the System.Data.SqlClient commands that callers build
// themselves, on the local MariaDB (connection string from the program's config). Each connection runs with
// sql_mode='MSSQL'; what MariaDB does not take of SQL Server's dialect is mapped by SqlServerDialect before execution.
// Inside a System.Transactions scope all commands of one connection string share one connection, as the Data block did.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Transactions;
using MySqlConnector;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public class Database
    {
        private readonly string connectionString;

        private static readonly Dictionary<Transaction, Dictionary<string, MySqlConnection>> transactionConnections =
            new Dictionary<Transaction, Dictionary<string, MySqlConnection>>();

        public Database(string connectionString)
        {
            // SQL Server's char(36) keys read as text; MySqlConnector would read CHAR(36) columns as Guid.
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(connectionString);
            if (connectionString.IndexOf("GuidFormat", StringComparison.OrdinalIgnoreCase) < 0)
                builder.GuidFormat = MySqlGuidFormat.None;
            this.connectionString = builder.ConnectionString;
        }

        /// <summary>A new, closed connection to the database, whose commands take SQL Server's dialect.</summary>
        public DbConnection CreateConnection()
        {
            return new SqlServerConnection(connectionString);
        }

        /// <summary>
        /// Unlike Enterprise Library's SQL Server database, whose provider factory hands out
        /// SqlCommand objects, this hands out MySqlCommand objects, so CreateParameter on them
        /// gives MySqlParameter.
        /// </summary>
        public DbCommand GetSqlStringCommand(string query)
        {
            return new MySqlCommand(query) { CommandType = CommandType.Text };
        }

        public DbCommand GetStoredProcCommand(string storedProcedureName)
        {
            return new MySqlCommand(storedProcedureName) { CommandType = CommandType.StoredProcedure };
        }

        public string BuildParameterName(string name)
        {
            if (string.IsNullOrEmpty(name) || name[0] == '@')
                return name;
            return "@" + name;
        }

        public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = BuildParameterName(name);
            parameter.DbType = dbType;
            parameter.Direction = ParameterDirection.Input;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        public void AddOutParameter(DbCommand command, string name, DbType dbType, int size)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = BuildParameterName(name);
            parameter.DbType = dbType;
            parameter.Size = size;
            parameter.Direction = ParameterDirection.Output;
            parameter.Value = DBNull.Value;
            command.Parameters.Add(parameter);
        }

        public object GetParameterValue(DbCommand command, string name)
        {
            return command.Parameters[BuildParameterName(name)].Value;
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            return Execute(command, c => c.ExecuteNonQuery());
        }

        public object ExecuteScalar(DbCommand command)
        {
            return Execute(command, c =>
            {
                using (SqlServerDataReader reader = new SqlServerDataReader(c.ExecuteReader()))
                {
                    object value = null;
                    if (reader.FieldCount > 0 && reader.Read())
                        value = reader.GetValue(0);
                    while (reader.NextResult()) { }
                    return value;
                }
            });
        }

        public object ExecuteScalar(CommandType commandType, string commandText)
        {
            return ExecuteScalar(CreateCommand(commandType, commandText));
        }

        public IDataReader ExecuteReader(DbCommand command)
        {
            MySqlCommand mySqlCommand = ToMySqlCommand(command);
            MySqlConnection shared = GetTransactionConnection();
            if (shared != null)
            {
                mySqlCommand.Connection = shared;
                return new SqlServerDataReader(mySqlCommand.ExecuteReader(), () => CopyOutputValues(mySqlCommand, command));
            }
            MySqlConnection connection = OpenConnection();
            try
            {
                mySqlCommand.Connection = connection;
                return new SqlServerDataReader(mySqlCommand.ExecuteReader(CommandBehavior.CloseConnection), () => CopyOutputValues(mySqlCommand, command));
            }
            catch
            {
                connection.Dispose();
                throw;
            }
        }

        public IDataReader ExecuteReader(CommandType commandType, string commandText)
        {
            return ExecuteReader(CreateCommand(commandType, commandText));
        }

        public DataSet ExecuteDataSet(DbCommand command)
        {
            return Execute(command, c =>
            {
                DataSet dataSet = new DataSet();
                using (SqlServerDataReader reader = new SqlServerDataReader(c.ExecuteReader()))
                {
                    do
                    {
                        if (reader.FieldCount == 0)
                            continue;
                        DataTable table = dataSet.Tables.Add(dataSet.Tables.Count == 0 ? "Table" : "Table" + dataSet.Tables.Count);
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            string name = reader.GetName(i);
                            if (name.Length == 0) name = "Column" + (i + 1);
                            string unique = name;
                            for (int n = 1; table.Columns.Contains(unique); n++) unique = name + n;
                            table.Columns.Add(unique, reader.GetFieldType(i));
                        }
                        object[] values = new object[reader.FieldCount];
                        table.BeginLoadData();
                        while (reader.Read())
                        {
                            reader.GetValues(values);
                            table.LoadDataRow(values, true);
                        }
                        table.EndLoadData();
                    } while (reader.NextResult());
                }
                return dataSet;
            });
        }

        public DataSet ExecuteDataSet(CommandType commandType, string commandText)
        {
            return ExecuteDataSet(CreateCommand(commandType, commandText));
        }

        /// <summary>Runs a stored procedure whose parameters are given in their declared order.</summary>
        public DataSet ExecuteDataSet(string storedProcedureName, params object[] parameterValues)
        {
            // Enterprise Library discovers a procedure's parameters once and caches them. Here
            // information_schema is queried on every call, and OUT and INOUT parameters both
            // become InputOutput.
            MySqlCommand command = new MySqlCommand(storedProcedureName) { CommandType = CommandType.StoredProcedure };
            if (parameterValues != null && parameterValues.Length > 0)
            {
                using (MySqlCommand find = new MySqlCommand(
                    "SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() " +
                    "AND SPECIFIC_NAME = @name AND ROUTINE_TYPE = 'PROCEDURE' AND ORDINAL_POSITION > 0 ORDER BY ORDINAL_POSITION"))
                {
                    find.Parameters.AddWithValue("@name", SqlServerDialect.MapProcedureName(storedProcedureName));
                    List<KeyValuePair<string, string>> names = Execute(find, c =>
                    {
                        List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
                        using (MySqlDataReader reader = c.ExecuteReader())
                            while (reader.Read())
                                list.Add(new KeyValuePair<string, string>(reader.GetString(0), reader.GetString(1)));
                        return list;
                    });
                    if (names.Count != parameterValues.Length)
                        throw new InvalidOperationException("The number of parameter values does not match the number of parameters of the stored procedure " + storedProcedureName + ".");
                    for (int i = 0; i < names.Count; i++)
                    {
                        MySqlParameter parameter = command.Parameters.AddWithValue("@" + names[i].Key, parameterValues[i] ?? DBNull.Value);
                        if (names[i].Value == "OUT" || names[i].Value == "INOUT")
                            parameter.Direction = ParameterDirection.InputOutput;
                    }
                }
            }
            return ExecuteDataSet(command);
        }

        private static DbCommand CreateCommand(CommandType commandType, string commandText)
        {
            return new MySqlCommand(commandText) { CommandType = commandType };
        }

        /// <summary>
        /// Only the copy made by ToMySqlCommand gets a connection. Enterprise Library sets
        /// Connection on the caller's own command, but here the command passed in stays without
        /// one, and only its output parameter values are written back.
        /// </summary>
        private T Execute<T>(DbCommand command, Func<MySqlCommand, T> run)
        {
            MySqlCommand mySqlCommand = ToMySqlCommand(command);
            T result;
            MySqlConnection shared = GetTransactionConnection();
            if (shared != null)
            {
                mySqlCommand.Connection = shared;
                result = run(mySqlCommand);
            }
            else
            {
                using (MySqlConnection connection = OpenConnection())
                {
                    mySqlCommand.Connection = connection;
                    result = run(mySqlCommand);
                }
            }
            CopyOutputValues(mySqlCommand, command);
            return result;
        }

        private MySqlConnection OpenConnection()
        {
            MySqlConnection connection = new MySqlConnection(connectionString);
            try
            {
                connection.Open();
                using (MySqlCommand mode = new MySqlCommand("SET sql_mode='MSSQL'", connection))
                    mode.ExecuteNonQuery();
                return connection;
            }
            catch
            {
                connection.Dispose();
                throw;
            }
        }

        // The Data block kept one connection for each connection string in a System.Transactions transaction.
        private MySqlConnection GetTransactionConnection()
        {
            Transaction transaction = Transaction.Current;
            if (transaction == null)
                return null;
            lock (transactionConnections)
            {
                Dictionary<string, MySqlConnection> connections;
                if (!transactionConnections.TryGetValue(transaction, out connections))
                {
                    connections = new Dictionary<string, MySqlConnection>();
                    transactionConnections.Add(transaction, connections);
                    transaction.TransactionCompleted += OnTransactionCompleted;
                }
                MySqlConnection connection;
                if (!connections.TryGetValue(connectionString, out connection))
                {
                    connection = OpenConnection();
                    connections.Add(connectionString, connection);
                }
                return connection;
            }
        }

        private static void OnTransactionCompleted(object sender, TransactionEventArgs e)
        {
            Dictionary<string, MySqlConnection> connections;
            lock (transactionConnections)
            {
                if (!transactionConnections.TryGetValue(e.Transaction, out connections))
                    return;
                transactionConnections.Remove(e.Transaction);
            }
            foreach (MySqlConnection connection in connections.Values)
                connection.Dispose();
        }

        // Commands that callers build themselves (System.Data.SqlClient.SqlCommand) and those handed out above are
        // copied into a fresh MySqlCommand with the dialect mapped; the caller's command is left as it was.
        private static MySqlCommand ToMySqlCommand(DbCommand command)
        {
            MySqlCommand result = new MySqlCommand();
            result.CommandType = command.CommandType;
            // A timeout of 0, which means no limit in SqlClient, is not copied, so the command
            // keeps MySqlConnector's default instead.
            if (command.CommandTimeout > 0)
                result.CommandTimeout = command.CommandTimeout;
            result.CommandText = command.CommandType == CommandType.Text
                ? SqlServerDialect.Map(command.CommandText)
                : SqlServerDialect.MapProcedureName(command.CommandText);
            foreach (DbParameter parameter in command.Parameters)
            {
                MySqlParameter copy = new MySqlParameter();
                copy.ParameterName = parameter.ParameterName.Length > 0 && parameter.ParameterName[0] != '@' && parameter.ParameterName[0] != '?'
                    ? "@" + parameter.ParameterName : parameter.ParameterName;
                copy.Direction = parameter.Direction;
                // Input parameters that are not MySqlParameter, such as SqlParameter, lose their
                // declared DbType and Size here, so the type sent follows the mapped value rather
                // than the declaration.
                if (parameter.Direction != ParameterDirection.Input)
                {
                    copy.DbType = parameter.DbType;
                    copy.Size = parameter.Size;
                }
                else if (parameter is MySqlParameter)
                    copy.DbType = parameter.DbType;
                copy.Value = SqlServerDialect.ParameterValue(parameter);
                result.Parameters.Add(copy);
            }
            return result;
        }

        private static void CopyOutputValues(MySqlCommand executed, DbCommand original)
        {
            for (int i = 0; i < executed.Parameters.Count; i++)
            {
                if (executed.Parameters[i].Direction != ParameterDirection.Input)
                    original.Parameters[i].Value = executed.Parameters[i].Value;
            }
        }
    }
}
