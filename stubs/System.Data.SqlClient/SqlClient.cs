// Stand-in for SQL Server, which these machines lack: the server is a folder (the connection string's
// "Data Source") and each database is the SQLite file "<name>.db" in it. Only what CreateSqlDatabase
// calls: open a connection to the server and run CREATE DATABASE, which makes that file.
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : IDisposable
    {
        internal string Server;

        public string ConnectionString { get; set; }

        public void Open()
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            object source;
            builder.TryGetValue("Data Source", out source);
            Server = Convert.ToString(source);
            if (!Directory.Exists(Server))
            {
                throw new InvalidOperationException("Nie można połączyć się z serwerem '" + Server + "'.");
            }
        }

        public void Close() { Server = null; }

        public void Dispose() { Close(); }
    }

    public sealed class SqlCommand
    {
        private readonly string commandText;
        private readonly SqlConnection connection;

        public SqlCommand(string commandText, SqlConnection connection)
        {
            this.commandText = commandText;
            this.connection = connection;
        }

        public int ExecuteNonQuery()
        {
            Match match = Regex.Match(commandText, @"^\s*CREATE\s+DATABASE\s+\[?([^\]\s;]+)\]?(\s+COLLATE\s+\w+)?\s*;?\s*$", RegexOptions.IgnoreCase);
            if (connection.Server == null || !match.Success)
            {
                throw new InvalidOperationException("Serwer zastępczy wykonuje tylko CREATE DATABASE na otwartym połączeniu.");
            }
            string file = Path.Combine(connection.Server, match.Groups[1].Value + ".db");
            if (File.Exists(file))
            {
                throw new InvalidOperationException("Baza danych '" + match.Groups[1].Value + "' już istnieje.");
            }
            SqliteConnection.CreateFile(file);
            return -1;
        }
    }
}
