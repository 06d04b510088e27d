// Stand-in for the Access database engine behind System.Data.OleDb: the connection opens the
// file named by "Data Source" as an SQLite database through Mono.Data.Sqlite. When that file is
// missing and a .sql script of the same name stands beside it, the database is made from the script.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        private readonly string connectionString;
        internal SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public void Open()
        {
            var settings = new DbConnectionStringBuilder { ConnectionString = connectionString };
            var provider = settings.ContainsKey("Provider") ? (string)settings["Provider"] : "";
            if (provider != "Microsoft.ACE.OLEDB.16.0" && provider != "Microsoft.ACE.OLEDB.12.0")
                throw new InvalidOperationException($"The '{provider}' provider is not registered on the local machine.");

            var path = (string)settings["Data Source"];
            var script = Path.ChangeExtension(path, ".sql");
            var create = !File.Exists(path) && File.Exists(script);
            if (!File.Exists(path) && !create)
                throw new FileNotFoundException($"Could not find file '{path}'.", path);

            Sqlite = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path }.ToString());
            Sqlite.Open();
            if (create)
                using (var cmd = new SqliteCommand(File.ReadAllText(script), Sqlite))
                    cmd.ExecuteNonQuery();
        }

        public void Close()
        {
            Sqlite?.Dispose();
            Sqlite = null;
        }

        public void Dispose()
        {
            Close();
        }
    }
}
