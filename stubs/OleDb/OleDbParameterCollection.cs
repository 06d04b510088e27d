// Stand-in for the Access database engine behind System.Data.OleDb: the parameters of a command,
// kept in the order they were added; their names are not used.
using System.Collections;
using System.Collections.Generic;

namespace System.Data.OleDb
{
    public sealed class OleDbParameterCollection : IEnumerable
    {
        private readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            var parameter = new OleDbParameter { Value = value };
            items.Add(parameter);
            return parameter;
        }

        public void Clear()
        {
            items.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
