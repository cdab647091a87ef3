// Stands in for the Jet OLE DB provider (System.Data.OleDb), which Mono lacks: the calls hand on
// to SQLite through Mono.Data.Sqlite. The rows are read at once, so the reader may stay open while
// other commands run on the same connection. Values come back typed as Jet types them: Long as
// Int32, Double, Yes/No as Boolean, Date as DateTime, Text as String, NULL as DBNull.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader : DbDataReader
    {
        private readonly string[] names;
        private readonly Type[] types;
        private readonly List<object[]> rows = new List<object[]>();
        private int current = -1;
        private bool closed;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            int count = reader.FieldCount;
            names = new string[count];
            types = new Type[count];
            string[] declared = new string[count];
            for (int i = 0; i < count; i++)
            {
                names[i] = reader.GetName(i);
                declared[i] = reader.GetDataTypeName(i) ?? string.Empty;
                types[i] = DeclaredType(declared[i]);
            }
            // Every row is copied into memory here, unlike System.Data.OleDb, whose reader fetches
            // rows from the provider as Read advances.
            while (reader.Read())
            {
                object[] row = new object[count];
                for (int i = 0; i < count; i++)
                {
                    row[i] = Raw(reader, i);
                }
                rows.Add(row);
            }
            for (int i = 0; i < count; i++)
            {
                // A column with no declared type takes its type from its values, and one that
                // holds only DBNull reports Object, where System.Data.OleDb takes the type from
                // the provider's column metadata.
                if (types[i] == null) types[i] = TypeOfValues(i);
                foreach (object[] row in rows)
                {
                    row[i] = Convert(row[i], types[i]);
                }
            }
        }

        /// <summary>The value as stored when it does not fit the declared type (e.g. text in a Long).</summary>
        private static object Raw(SqliteDataReader reader, int i)
        {
            try
            {
                // Mono.Data.Sqlite gives a REAL column as Single; Jet's Double keeps every digit.
                object value = reader.GetValue(i);
                return value is float ? reader.GetDouble(i) : value;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException)
            {
            }
            try
            {
                return reader.GetString(i);
            }
            catch (InvalidCastException)
            {
            }
            try
            {
                return reader.GetInt64(i);
            }
            catch (InvalidCastException)
            {
                return reader.GetDouble(i);
            }
        }

        /// <summary>The Jet type of a column declared in the schema; null for an expression.</summary>
        private static Type DeclaredType(string declared)
        {
            string name = declared.ToUpperInvariant();
            if (name.Length == 0) return null;
            if (name.Contains("INT")) return typeof(int);
            if (name.Contains("REAL") || name.Contains("DOUB") || name.Contains("FLOA") || name.Contains("NUMERIC")) return typeof(double);
            if (name.Contains("BOOL") || name.Contains("BIT")) return typeof(bool);
            if (name.Contains("DATE") || name.Contains("TIME")) return typeof(DateTime);
            if (name.Contains("CHAR") || name.Contains("TEXT") || name.Contains("CLOB")) return typeof(string);
            return null;
        }

        /// <summary>An expression's type from its values: whole numbers as Long, else Double or Text.</summary>
        private Type TypeOfValues(int column)
        {
            Type type = null;
            foreach (object[] row in rows)
            {
                object value = row[column];
                if (value is DBNull) continue;
                Type next;
                if (value is long || value is int)
                {
                    long number = System.Convert.ToInt64(value);
                    next = number >= int.MinValue && number <= int.MaxValue ? typeof(int) : typeof(double);
                }
                else if (value is double || value is decimal) next = typeof(double);
                else if (value is DateTime) next = typeof(DateTime);
                else if (value is bool) next = typeof(bool);
                else next = typeof(string);
                if (type == null || type == next) type = next;
                else if ((type == typeof(int) && next == typeof(double)) || (type == typeof(double) && next == typeof(int))) type = typeof(double);
                else type = typeof(string);
            }
            return type ?? typeof(object);
        }

        private static object Convert(object value, Type type)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            if (type == typeof(object) || value.GetType() == type) return value;
            if (type == typeof(DateTime))
            {
                DateTime date;
                string text = value as string;
                return text != null && JetSql.TryParseDate(text, out date) ? (object)date : value;
            }
            if (type == typeof(bool)) return System.Convert.ToDouble(value, CultureInfo.InvariantCulture) != 0;
            if (type == typeof(string) && value is double) return ((double)value).ToString(CultureInfo.CurrentCulture);
            try
            {
                return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return value;
            }
        }

        public override bool HasRows { get { return rows.Count > 0; } }
        public override bool IsClosed { get { return closed; } }
        public override int RecordsAffected { get { return -1; } }
        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return names.Length; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read()
        {
            if (closed || current >= rows.Count) return false;
            current++;
            return current < rows.Count;
        }

        public override bool NextResult()
        {
            return false;
        }

        public override void Close()
        {
            closed = true;
        }

        public override string GetName(int ordinal) { return names[ordinal]; }
        public override Type GetFieldType(int ordinal) { return types[ordinal]; }
        /// <summary>
        /// Gives the .NET type name, such as Int32, where System.Data.OleDb gives the provider type
        /// name, such as DBTYPE_I4.
        /// </summary>
        public override string GetDataTypeName(int ordinal) { return types[ordinal].Name; }

        public override int GetOrdinal(string name)
        {
            int index = Array.IndexOf(names, name);
            if (index < 0) index = Array.FindIndex(names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (index < 0) throw new IndexOutOfRangeException(name);
            return index;
        }

        public override object GetValue(int ordinal)
        {
            if (closed || current < 0 || current >= rows.Count)
                throw new InvalidOperationException("No data exists for the row/column.");
            return rows[current][ordinal];
        }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, names.Length);
            for (int i = 0; i < count; i++) values[i] = GetValue(i);
            return count;
        }

        public override bool IsDBNull(int ordinal) { return GetValue(ordinal) is DBNull; }
        public override bool GetBoolean(int ordinal) { return System.Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return System.Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return System.Convert.ToChar(GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return System.Convert.ToDateTime(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return System.Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return System.Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return System.Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return (Guid)GetValue(ordinal); }
        public override short GetInt16(int ordinal) { return System.Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return System.Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return System.Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return System.Convert.ToString(GetValue(ordinal)); }

        /// <summary>
        /// GetBytes and GetChars throw NotSupportedException here, whereas System.Data.OleDb copies
        /// the requested range of the value into the buffer.
        /// </summary>
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            throw new NotSupportedException();
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            throw new NotSupportedException();
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this);
        }

        /// <summary>
        /// Only four schema columns are filled, and AllowDBNull is always true; System.Data.OleDb
        /// fills many more, such as ColumnSize and IsKey, from the provider.
        /// </summary>
        public override DataTable GetSchemaTable()
        {
            DataTable schema = new DataTable("SchemaTable");
            schema.Columns.Add("ColumnName", typeof(string));
            schema.Columns.Add("ColumnOrdinal", typeof(int));
            schema.Columns.Add("DataType", typeof(Type));
            schema.Columns.Add("AllowDBNull", typeof(bool));
            for (int i = 0; i < names.Length; i++) schema.Rows.Add(names[i], i, types[i], true);
            return schema;
        }
    }
}
