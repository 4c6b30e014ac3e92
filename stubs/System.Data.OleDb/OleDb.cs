// Stand-in for the Jet/ACE (Access) and SQL Server OLE DB providers, which do not exist off Windows.
// Only the members that StartAP calls, handing the work on to SQLite (Mono.Data.Sqlite):
// an Access connection's "Data Source" is the database file; a SQL Server connection's "Data Source"
// is a folder that stands for the server, and its database is the file "<Initial Catalog>.db" in it.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;

        public OleDbConnection() { }

        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : Sqlite.State; }
        }

        // the SQLite file that the connection string names
        internal static string DatabaseFile(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object source, catalog;
            builder.TryGetValue("Data Source", out source);
            if (builder.TryGetValue("Initial Catalog", out catalog))
            {
                return Path.Combine(Convert.ToString(source), catalog + ".db");
            }
            return Convert.ToString(source);
        }

        public void Open()
        {
            string file = DatabaseFile(ConnectionString);
            if (!File.Exists(file))
            {
                throw new OleDbException("Nie można odnaleźć bazy danych '" + file + "'.");
            }
            Sqlite = new SqliteConnection("Data Source=" + file + ";FailIfMissing=True");
            Sqlite.Open();
        }

        public void Close()
        {
            if (Sqlite != null)
            {
                Sqlite.Close();
                Sqlite = null;
            }
        }

        public void Dispose() { Close(); }
    }

    public sealed class OleDbException : DbException
    {
        public OleDbException(string message) : base(message) { }
    }

    public sealed class OleDbTransaction { }

    // the values of a command's "?" markers, in their order, as OLE DB takes them
    public sealed class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        public void AddWithValue(string parameterName, object value) { Values.Add(value); }
    }

    public sealed class OleDbCommand : IDisposable
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbConnection Connection { get; set; }
        public string CommandText { get; set; }
        public int CommandTimeout { get; set; }
        public OleDbParameterCollection Parameters { get { return parameters; } }

        internal SqliteCommand ToSqlite()
        {
            if (Connection == null || Connection.Sqlite == null)
            {
                throw new InvalidOperationException("Połączenie z bazą danych nie jest otwarte.");
            }
            SqliteCommand command = new SqliteCommand(CommandText, Connection.Sqlite);
            foreach (object value in parameters.Values)
            {
                SqliteParameter parameter = new SqliteParameter();
                parameter.Value = value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            SqliteDataReader reader = ToSqlite().ExecuteReader();
            return new OleDbDataReader(reader, behavior == CommandBehavior.CloseConnection ? Connection : null);
        }

        public void Dispose() { }
    }

    public sealed class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader reader;
        private readonly OleDbConnection closeWith;

        internal OleDbDataReader(SqliteDataReader reader, OleDbConnection closeWith)
        {
            this.reader = reader;
            this.closeWith = closeWith;
        }

        public int FieldCount { get { return reader.FieldCount; } }
        public object this[int index] { get { return reader[index]; } }
        public bool Read() { return reader.Read(); }

        public void Close()
        {
            reader.Close();
            if (closeWith != null)
            {
                closeWith.Close();
            }
        }

        public void Dispose() { Close(); }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter(OleDbCommand command) { this.command = command; }

        public int Fill(DataTable table)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(command.ToSqlite()))
            {
                return adapter.Fill(table);
            }
        }
    }
}
