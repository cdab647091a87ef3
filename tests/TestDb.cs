using System;
using System.Data.OleDb;
using System.IO;
using Mono.Data.Sqlite;

namespace SuperMarket.Tests
{
    /// <summary>
    /// A fresh PosDB.mdb made from the shipped schema (db/PosDB.sql), opened through the
    /// OLE DB stand-in as the programs open it.
    /// </summary>
    public static class TestDb
    {
        public static string SchemaPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "db", "PosDB.sql"); }
        }

        /// <summary>Creates a new database file in a temp folder and returns the open connection.</summary>
        public static OleDbConnection Open()
        {
            string dir = Path.Combine(Path.GetTempPath(), "posdb-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "PosDB.mdb");
            using (SqliteConnection sqlite = new SqliteConnection("Data Source=" + file))
            {
                sqlite.Open();
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(SchemaPath), sqlite))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:DataBase Password='x';User Id=admin;Data source=" + file);
            con.Open();
            return con;
        }
    }
}
