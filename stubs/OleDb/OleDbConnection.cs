// Stands in for the Jet OLE DB provider (System.Data.OleDb), which Mono lacks: the calls hand on
// to SQLite through Mono.Data.Sqlite. "Data source" names the SQLite file that takes the place of
// PosDB.mdb (the Jet password and user are ignored); with Extended Properties='Excel 8.0' it names
// an .xls workbook, written through NPOI.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        private string connectionString;
        private ConnectionState state = ConnectionState.Closed;
        private SqliteConnection sqlite;
        private ExcelWorkbook excel;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

        public override string Database { get { return string.Empty; } }
        public override string DataSource { get { return FileName; } }
        /// <summary>
        /// The version is fixed here whatever the file, whereas System.Data.OleDb asks the provider
        /// for it.
        /// </summary>
        public override string ServerVersion { get { return "04.00.0000"; } }
        public override ConnectionState State { get { return state; } }

        internal SqliteConnection Sqlite { get { return sqlite; } }
        internal ExcelWorkbook Excel { get { return excel; } }

        private string FileName
        {
            get
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = connectionString;
                object source;
                return builder.TryGetValue("Data Source", out source) ? source.ToString().Trim().Replace('\\', '/') : string.Empty;
            }
        }

        private bool IsExcel
        {
            get
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = connectionString;
                object properties;
                return builder.TryGetValue("Extended Properties", out properties)
                    && properties.ToString().IndexOf("Excel", StringComparison.OrdinalIgnoreCase) >= 0;
            }
        }

        public override void Open()
        {
            if (state == ConnectionState.Open)
                throw new InvalidOperationException("The connection is already open.");
            string file;
            try
            {
                file = FileName;
            }
            catch (ArgumentException ex)
            {
                throw new OleDbException(ex.Message, ex);
            }
            if (IsExcel)
            {
                excel = new ExcelWorkbook(file);
            }
            else
            {
                if (!File.Exists(file))
                    throw new OleDbException("Could not find file '" + file + "'.", null);
                try
                {
                    sqlite = new SqliteConnection("Data Source=" + file + ";Version=3;Default Timeout=30");
                    sqlite.Open();
                }
                catch (Exception ex)
                {
                    sqlite = null;
                    throw new OleDbException(ex.Message, ex);
                }
            }
            state = ConnectionState.Open;
        }

        public override void Close()
        {
            if (sqlite != null)
            {
                sqlite.Dispose();
                sqlite = null;
            }
            if (excel != null)
            {
                ExcelWorkbook book = excel;
                excel = null;
                book.Save();
            }
            state = ConnectionState.Closed;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Transactions are not supported in this stub: BeginTransaction throws
        /// NotSupportedException, whereas System.Data.OleDb starts a transaction through the
        /// provider.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new NotSupportedException();
        }

        protected override DbCommand CreateDbCommand()
        {
            return new OleDbCommand(null, this);
        }
    }
}
