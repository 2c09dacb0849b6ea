// Stand-in for System.Data.SqlServerCe: SqlCeEngine.Upgrade over the SQLite file that the OleDb
// stand-in reads. There is no format to upgrade: it opens the file and fails on one that is not a database.
using System.Data.OleDb;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    internal class SqlCeEngine : IDisposable
    {
        public SqlCeEngine(string connectionString) { }

        public void Upgrade(string destConnectionString)
        {
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + OleDbConnection.DataSource(destConnectionString) + ";FailIfMissing=True"))
            using (SqliteCommand cmd = new SqliteCommand("SELECT count(*) FROM sqlite_master", conn))
            {
                conn.Open();
                cmd.ExecuteScalar();
            }
        }

        // each Upgrade opens and closes its own connection: nothing is held between calls
        public void Dispose() { }
    }
}
