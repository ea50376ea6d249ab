// Stand-in for SQL Server Compact (System.Data.SqlServerCe), whose engine is a Windows DLL. It holds only
// the members that the program calls and hands the SQL on to SQLite through Mono.Data.Sqlite.
using System;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;

        // Takes the Data Source, with |DataDirectory| set as SQL Server Compact sets it; the Password is not used.
        public SqlCeConnection(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string dataDirectory = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            string file = ((string)builder["Data Source"]).Replace("|DataDirectory|", dataDirectory).Replace('\\', '/');
            Sqlite = new SqliteConnection("Data Source=" + file + ";FailIfMissing=True");
        }

        public void Open() { Sqlite.Open(); }
        public void Close() { Sqlite.Close(); }
        public void Dispose() { Sqlite.Dispose(); }
    }

    public class SqlCeCommand : IDisposable
    {
        private readonly SqliteCommand command;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            command = new SqliteCommand(commandText, connection.Sqlite);
            Parameters = new SqlCeParameterCollection(command.Parameters);
        }

        public SqlCeParameterCollection Parameters { get; }
        public SqlCeDataReader ExecuteReader() { return new SqlCeDataReader(command.ExecuteReader()); }
        public void Dispose() { command.Dispose(); }
    }

    public class SqlCeParameterCollection
    {
        private readonly SqliteParameterCollection parameters;

        internal SqlCeParameterCollection(SqliteParameterCollection parameters) { this.parameters = parameters; }

        public void AddWithValue(string parameterName, object value) { parameters.AddWithValue(parameterName, value); }
    }

    public class SqlCeDataReader : IDisposable
    {
        private readonly SqliteDataReader reader;

        internal SqlCeDataReader(SqliteDataReader reader) { this.reader = reader; }

        public object this[int ordinal] { get { return reader[ordinal]; } }
        public bool Read() { return reader.Read(); }
        public void Dispose() { reader.Dispose(); }
    }
}
