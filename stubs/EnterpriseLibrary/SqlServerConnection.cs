// Part of the stand-in for Enterprise Library's Data block (no such type in the library): the connection that
// Database.CreateConnection hands out, for code that runs its own commands on it (LINQ to SQL's DataContext).
// It wraps a MySqlConnector connection to the local MariaDB, sets sql_mode='MSSQL' on open, and its commands map
// SQL Server's dialect before they run (SqlServerCommand).
using System;
using System.Data;
using System.Data.Common;
using System.Transactions;
using MySqlConnector;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public sealed class SqlServerConnection : DbConnection
    {
        private readonly MySqlConnection connection;

        internal SqlServerConnection(string connectionString)
        {
            connection = new MySqlConnection(connectionString);
            connection.StateChange += (sender, e) => OnStateChange(e);
        }

        internal MySqlConnection Inner
        {
            get { return connection; }
        }

        public override string ConnectionString
        {
            get { return connection.ConnectionString; }
            set { connection.ConnectionString = value; }
        }

        public override string Database { get { return connection.Database; } }
        public override string DataSource { get { return connection.DataSource; } }
        public override string ServerVersion { get { return connection.ServerVersion; } }
        public override ConnectionState State { get { return connection.State; } }

        public override void Open()
        {
            connection.Open();
            using (MySqlCommand mode = new MySqlCommand("SET sql_mode='MSSQL'", connection))
                mode.ExecuteNonQuery();
        }

        public override void Close()
        {
            connection.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            connection.ChangeDatabase(databaseName);
        }

        public override void EnlistTransaction(Transaction transaction)
        {
            connection.EnlistTransaction(transaction);
        }

        protected override DbTransaction BeginDbTransaction(System.Data.IsolationLevel isolationLevel)
        {
            return connection.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlServerCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                connection.Dispose();
            base.Dispose(disposing);
        }
    }
}
