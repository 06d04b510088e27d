// Stand-in for the Access database engine behind System.Data.OleDb: holds the rows of one result
// read whole from SQLite, so that a reader left open keeps no lock on the file. Whole numbers come
// back as Int32, as Access's Long Integer does, and two columns of the same name are named
// "alias.Column" after their tables' aliases in the FROM clause.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader : IDisposable
    {
        private readonly string[] names;
        private readonly List<object[]> rows = new List<object[]>();
        private readonly OleDbConnection closeWithReader;
        private int current = -1;

        internal OleDbDataReader(SqliteDataReader reader, string sql, OleDbConnection closeWithReader)
        {
            this.closeWithReader = closeWithReader;
            names = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToArray();
            if (names.Distinct(StringComparer.OrdinalIgnoreCase).Count() < names.Length)
            {
                var aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (Match m in Regex.Matches(sql, @"\b(?:FROM|JOIN)\s+\(*\s*(?:\[([^\]]+)\]|(\w+))\s+(\w+)", RegexOptions.IgnoreCase))
                    aliases[m.Groups[1].Value + m.Groups[2].Value] = m.Groups[3].Value;
                var tables = reader.GetSchemaTable().Rows.Cast<DataRow>().Select(r => r["BaseTableName"] as string).ToArray();
                var shared = names.GroupBy(n => n, StringComparer.OrdinalIgnoreCase).Where(g => g.Count() > 1).Select(g => g.Key).ToList();
                for (int i = 0; i < names.Length; i++)
                    if (shared.Contains(names[i], StringComparer.OrdinalIgnoreCase) && tables[i] != null && aliases.ContainsKey(tables[i]))
                        names[i] = aliases[tables[i]] + "." + names[i];
            }
            while (reader.Read())
            {
                var values = new object[names.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    var value = reader.GetValue(i);
                    values[i] = value is long whole ? (object)Convert.ToInt32(whole) : value;
                }
                rows.Add(values);
            }
        }

        public bool Read()
        {
            return ++current < rows.Count;
        }

        /// <summary>
        /// Before the first Read, or once Read has returned false, this fails with the list's
        /// ArgumentOutOfRangeException, where the real OleDbDataReader throws
        /// InvalidOperationException.
        /// </summary>
        public object this[int ordinal] => rows[current][ordinal];

        public object this[string name] => this[GetOrdinal(name)];

        public int GetOrdinal(string name)
        {
            int ordinal = Array.IndexOf(names, name);
            if (ordinal < 0)
                ordinal = Array.FindIndex(names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (ordinal < 0)
                throw new IndexOutOfRangeException(name);
            return ordinal;
        }

        public bool IsDBNull(int ordinal) => this[ordinal] is DBNull;

        public int GetInt32(int ordinal) => (int)this[ordinal];

        public string GetString(int ordinal) => (string)this[ordinal];

        public double GetDouble(int ordinal) => (double)this[ordinal];

        public DateTime GetDateTime(int ordinal) => (DateTime)this[ordinal];

        /// <summary>
        /// Closes the connection only when the reader was opened with CloseConnection, and the rows
        /// stay readable after Close, whereas the real reader throws InvalidOperationException when
        /// read once closed.
        /// </summary>
        public void Close()
        {
            closeWithReader?.Close();
        }

        public void Dispose()
        {
            Close();
        }
    }
}
