// Stands in for the Jet OLE DB provider (System.Data.OleDb), which Mono lacks: the calls hand on
// to SQLite through Mono.Data.Sqlite. The Jet SQL is translated (JetSql) and the parameters are
// bound by position, converted as Jet converts them; surplus parameters are ignored.
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : DbCommand
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
            CommandType = CommandType.Text;
        }

        public OleDbCommand(string cmdText)
            : this()
        {
            CommandText = cmdText;
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
            : this(cmdText)
        {
            Connection = connection;
        }

        public override string CommandText { get; set; }
        /// <summary>
        /// This starts at 0 here and is never passed on to SQLite, whereas the real OleDbCommand
        /// starts at 30 seconds.
        /// </summary>
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public new OleDbConnection Connection { get; set; }
        public new OleDbParameterCollection Parameters { get { return parameters; } }

        // The adapter's Update then counts rows with ExecuteNonQuery.
        public override UpdateRowSource UpdatedRowSource
        {
            // This is always None, and the setter discards its value; on the real OleDbCommand the
            // default is Both and a set value is kept.
            get { return UpdateRowSource.None; }
            set { }
        }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (OleDbConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get; set; }

        public new OleDbDataReader ExecuteReader()
        {
            return (OleDbDataReader)ExecuteDbDataReader(CommandBehavior.Default);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            // behavior is not used, so flags such as CloseConnection or SingleRow have no effect
            // here, unlike in the real provider.
            try
            {
                using (SqliteCommand command = ToSqlite())
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    return new OleDbDataReader(reader);
                }
            }
            catch (Exception ex) when (!(ex is OleDbException))
            {
                throw new OleDbException(ex.Message, ex);
            }
        }

        public override int ExecuteNonQuery()
        {
            try
            {
                if (Connection != null && Connection.Excel != null)
                    return Connection.Excel.Execute(CommandText, parameters);
                using (SqliteCommand command = ToSqlite())
                {
                    return command.ExecuteNonQuery();
                }
            }
            catch (Exception ex) when (!(ex is OleDbException))
            {
                throw new OleDbException(ex.Message, ex);
            }
        }

        public override object ExecuteScalar()
        {
            using (OleDbDataReader reader = ExecuteReader())
            {
                return reader.Read() ? reader[0] : null;
            }
        }

        /// <summary>
        /// Cancel and Prepare do nothing here, whereas the real Prepare throws when the connection
        /// is not open.
        /// </summary>
        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new OleDbParameter();
        }

        private SqliteCommand ToSqlite()
        {
            if (Connection == null || Connection.State != ConnectionState.Open || Connection.Sqlite == null)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            string sql = JetSql.Translate(CommandText);
            SqliteCommand command = new SqliteCommand(sql, Connection.Sqlite);
            int markers = JetSql.CountMarkers(sql);
            if (markers > parameters.Count)
                throw new OleDbException("No value given for one or more required parameters.", null);
            for (int i = 0; i < markers; i++)
            {
                command.Parameters.Add(new SqliteParameter { Value = Bind(parameters[i]) });
            }
            return command;
        }

        /// <summary>The value as Jet stores it: dates in one sortable text form, Yes/No as 0/1.</summary>
        private static object Bind(OleDbParameter parameter)
        {
            object value = parameter.Value;
            if (value == null || value is DBNull) return DBNull.Value;
            switch (parameter.OleDbType)
            {
                case OleDbType.Integer:
                    return Convert.ToInt32(value, CultureInfo.CurrentCulture);
                case OleDbType.Double:
                    return Convert.ToDouble(value, CultureInfo.CurrentCulture);
                case OleDbType.Boolean:
                    return Convert.ToBoolean(value, CultureInfo.CurrentCulture) ? 1 : 0;
                case OleDbType.Date:
                case OleDbType.DBTimeStamp:
                    if (value is DateTime) return JetSql.FormatDate((DateTime)value);
                    return JetSql.FormatDate(JetSql.ParseDate(Convert.ToString(value, CultureInfo.CurrentCulture)));
                default:
                    string text = Convert.ToString(value, CultureInfo.CurrentCulture);
                    DateTime date;
                    if (parameter.TypeInferred && JetSql.LooksLikeDate(text) && JetSql.TryParseDate(text, out date))
                        return JetSql.FormatDate(date);
                    if (parameter.Size > 0 && text.Length > parameter.Size)
                        text = text.Substring(0, parameter.Size);
                    return text;
            }
        }
    }
}
