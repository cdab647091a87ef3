// Stands in for the Jet OLE DB provider (System.Data.OleDb), which Mono lacks: the calls hand on
// to SQLite through Mono.Data.Sqlite. A parameter keeps its OleDbType; OleDbCommand converts the
// value as Jet would when it binds it.
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbParameter : DbParameter
    {
        private OleDbType? oleDbType;

        public OleDbParameter()
        {
            ParameterName = string.Empty;
            SourceColumn = string.Empty;
            Direction = ParameterDirection.Input;
            SourceVersion = DataRowVersion.Current;
        }

        public OleDbParameter(string name, OleDbType dataType)
            : this()
        {
            ParameterName = name;
            oleDbType = dataType;
        }

        public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn)
            : this(name, dataType)
        {
            Size = size;
            SourceColumn = srcColumn ?? string.Empty;
        }

        /// <summary>The type given, or else the one Jet infers from the value.</summary>
        public OleDbType OleDbType
        {
            get
            {
                if (oleDbType.HasValue) return oleDbType.Value;
                if (Value is int || Value is short || Value is long || Value is byte) return OleDbType.Integer;
                if (Value is double || Value is float || Value is decimal) return OleDbType.Double;
                if (Value is DateTime) return OleDbType.DBTimeStamp;
                if (Value is bool) return OleDbType.Boolean;
                return OleDbType.VarWChar;
            }
            set { oleDbType = value; }
        }

        /// <summary>True for AddWithValue parameters, whose type comes from the value.</summary>
        internal bool TypeInferred
        {
            get { return !oleDbType.HasValue; }
        }

        public override DbType DbType
        {
            get
            {
                switch (OleDbType)
                {
                    case OleDbType.Integer: return DbType.Int32;
                    case OleDbType.Double: return DbType.Double;
                    case OleDbType.Boolean: return DbType.Boolean;
                    case OleDbType.Date:
                    case OleDbType.DBTimeStamp: return DbType.DateTime;
                    default: return DbType.String;
                }
            }
            set { }
        }

        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }

        public override void ResetDbType()
        {
            oleDbType = null;
        }
    }
}
