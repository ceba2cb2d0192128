// Stand-in for the OLE DB provider (System.Data.OleDb) and the Jet engine behind it, which Mono does
// not have. It keeps only what dbCheck calls and hands dbCheck's SQL, unchanged, to SQLite through
// Mono's Mono.Data.Sqlite, which binds ? placeholders by position as OLE DB does.
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection Sqlite;

        public string ConnectionString { get; set; }

        public void Open()
        {
            string file = "";
            foreach (string part in ConnectionString.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data source", StringComparison.OrdinalIgnoreCase))
                {
                    file = pair[1].Trim().Replace('\\', Path.DirectorySeparatorChar);
                }
            }

            // Like Jet, a missing database file is an error rather than a new, empty database.
            if (!File.Exists(file))
            {
                throw new FileNotFoundException("Could not find file '" + file + "'.", file);
            }
            Sqlite = new SqliteConnection("Data Source=" + file);
            Sqlite.Open();
        }

        public void Close()
        {
            if (Sqlite != null)
            {
                Sqlite.Close();
            }
        }
    }

    public class OleDbCommand
    {
        private readonly SqliteCommand command;
        private readonly OleDbConnection connection;

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            command = new SqliteCommand(sql);
            this.connection = connection;
            Parameters = new OleDbParameterCollection(command.Parameters);
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public object ExecuteScalar()
        {
            command.Connection = connection.Sqlite;
            return command.ExecuteScalar();
        }

        public int ExecuteNonQuery()
        {
            command.Connection = connection.Sqlite;
            return command.ExecuteNonQuery();
        }
    }

    public class OleDbParameterCollection
    {
        private readonly SqliteParameterCollection parameters;

        internal OleDbParameterCollection(SqliteParameterCollection parameters)
        {
            this.parameters = parameters;
        }

        public void AddWithValue(string name, object value)
        {
            parameters.AddWithValue(name, value);
        }
    }
}
