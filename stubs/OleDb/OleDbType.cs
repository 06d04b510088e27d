// Stand-in for the Access database engine behind System.Data.OleDb: the parameter types that
// the program's values take.
namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Empty,
        Integer,
        Double,
        VarWChar,
        Date
    }
}
