// Stands in for the Jet OLE DB provider (System.Data.OleDb), which Mono lacks: the calls hand on
// to SQLite through Mono.Data.Sqlite. Only the parameter types the code uses.
namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Integer = 3,
        Double = 5,
        Date = 7,
        Boolean = 11,
        DBTimeStamp = 135,
        VarChar = 200,
        VarWChar = 202
    }
}
