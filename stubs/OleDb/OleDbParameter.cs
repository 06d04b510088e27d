// Stand-in for the Access database engine behind System.Data.OleDb: one positional parameter
// value; its type is read off the value.
namespace System.Data.OleDb
{
    public sealed class OleDbParameter
    {
        public object Value { get; set; }

        public OleDbType OleDbType
        {
            get
            {
                switch (Value)
                {
                    case int _: return OleDbType.Integer;
                    case double _: return OleDbType.Double;
                    case string _: return OleDbType.VarWChar;
                    case DateTime _: return OleDbType.Date;
                    default: return OleDbType.Empty;
                }
            }
        }
    }
}
