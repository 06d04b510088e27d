// Stand-in for the Access database engine behind System.Data.OleDb: runs the command's Access SQL
// on SQLite. "SELECT TOP n" becomes a LIMIT, and ? placeholders bind in the order the parameters
// were added.
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : IDisposable
    {
        private readonly OleDbConnection connection;

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            this.connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        private SqliteCommand ToSqlite()
        {
            if (connection.Sqlite == null)
                throw new InvalidOperationException("The connection is not open.");
            var sql = CommandText;
            var top = Regex.Match(sql, @"^\s*SELECT\s+TOP\s+(\d+)\s", RegexOptions.IgnoreCase);
            if (top.Success)
                sql = "SELECT " + sql.Substring(top.Length).TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[1].Value;

            var cmd = new SqliteCommand(sql, connection.Sqlite);
            int position = 0;
            foreach (OleDbParameter parameter in Parameters)
            {
                position++;
                if (parameter.Value == null)
                    throw new InvalidOperationException($"Parameter ?_{position} has no default value.");
                // Dates are stored as text that sorts and compares in date order.
                var value = parameter.Value is DateTime date ? date.ToString("yyyy-MM-dd HH:mm:ss") : parameter.Value;
                cmd.Parameters.Add(new SqliteParameter { Value = value });
            }
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (var cmd = ToSqlite())
                return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The first column of the first row, or null when there is no row.
        /// </summary>
        public object ExecuteScalar()
        {
            using (var reader = ExecuteReader())
                return reader.Read() ? reader[0] : null;
        }

        public OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            using (var cmd = ToSqlite())
            using (var reader = cmd.ExecuteReader())
                return new OleDbDataReader(reader, CommandText, behavior == CommandBehavior.CloseConnection ? connection : null);
        }

        public void Dispose()
        {
        }
    }
}
