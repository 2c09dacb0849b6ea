// Stand-in for System.Data.OleDb: Mono throws "OleDb is not implemented". Only the members that
// renmeNex calls, each handing the work to Mono.Data.Sqlite over the same database file.
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            Inner = new SqliteConnection("Data Source=" + DataSource(connectionString));
        }

        // the Data Source of an OleDb or SQL CE connection string, with Windows separators turned to '/'
        internal static string DataSource(string connectionString)
        {
            Match m = Regex.Match(connectionString, @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase);
            return m.Groups[1].Value.Trim().Replace('\\', '/');
        }

        public ConnectionState State { get { return Inner.State; } }
        public void Open() { if (Inner.State != ConnectionState.Open) Inner.Open(); }
        public void Close() { Inner.Close(); }
        public void Dispose() { Inner.Dispose(); }
    }

    internal class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();
        public void AddWithValue(string name, object value) { Values.Add(value); }
    }

    internal class OleDbCommand : IDisposable
    {
        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText; Connection = connection;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public readonly OleDbParameterCollection Parameters = new OleDbParameterCollection();

        // '?' parameters bind in order, as OleDb has them
        internal SqliteCommand Build()
        {
            SqliteCommand cmd = new SqliteCommand(CommandText, Connection.Inner);
            foreach (object value in Parameters.Values)
                cmd.Parameters.Add(new SqliteParameter { Value = value ?? DBNull.Value });
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Build()) return cmd.ExecuteNonQuery();
        }

        public void Dispose() { }
    }

    internal class OleDbDataAdapter
    {
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet) { return Run(a => a.Fill(dataSet)); }
        public int Fill(DataTable dataTable) { return Run(a => a.Fill(dataTable)); }

        // opens a closed connection and closes it again, as a real adapter does
        private int Run(Func<SqliteDataAdapter, int> fill)
        {
            OleDbConnection conn = SelectCommand.Connection;
            bool wasClosed = conn.State != ConnectionState.Open;
            conn.Open();
            try
            {
                using (SqliteCommand cmd = SelectCommand.Build())
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
                    return fill(adapter);
            }
            finally { if (wasClosed) conn.Close(); }
        }
    }
}
