// Stand-in for the Jet OLE DB provider's OleDbDataReader: reads SQLite rows and hands each value back typed as
// Jet would from the column's declared (Access) type: LONG/COUNTER Int32, SHORT Int16, CURRENCY Decimal,
// DATETIME DateTime, YESNO Boolean, TEXT/MEMO String, DOUBLE Double. The rows are read when the command runs
// (SqliteRows), so an open reader holds no lock that keeps another connection from writing, as with Jet.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader : DbDataReader
    {
        readonly SqliteRows rdr;
        readonly Dictionary<string, Type> types;     // the types Jet gives the query's expressions, by name (JetSql)
        bool closed;

        internal OleDbDataReader(SqliteRows rdr, Dictionary<string, Type> types) { this.rdr = rdr; this.types = types; }

        // The .NET type Jet gives for a declared column type; null where there is none (an expression).
        internal static Type JetType(string declared)
        {
            string t = (declared ?? "").ToUpperInvariant();
            int p = t.IndexOf('('); if (p >= 0) t = t.Substring(0, p);
            switch (t.Trim())
            {
                case "COUNTER": case "AUTOINCREMENT": case "LONG": case "INT": case "INTEGER": return typeof(int);
                case "SHORT": case "SMALLINT": return typeof(short);
                case "BYTE": case "TINYINT": return typeof(byte);
                case "CURRENCY": case "MONEY": return typeof(decimal);
                case "DATETIME": case "DATE": case "TIME": return typeof(DateTime);
                case "YESNO": case "BIT": case "LOGICAL": return typeof(bool);
                case "TEXT": case "MEMO": case "CHAR": case "VARCHAR": case "LONGTEXT": case "STRING": return typeof(string);
                case "DOUBLE": case "FLOAT": case "REAL": case "NUMBER": return typeof(double);
                case "SINGLE": return typeof(float);
                default: return null;
            }
        }

        static object Jet(object v, Type type)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            if (type == null)
                return v is long && (long)v >= int.MinValue && (long)v <= int.MaxValue ? (object)(int)(long)v : v;
            if (type == typeof(DateTime)) { DateTime? d = JetFunction.ToDate(v); return d == null ? (object)DBNull.Value : d.Value; }
            if (type == typeof(bool)) return v is string ? bool.Parse((string)v) : Convert.ToInt64(v, CultureInfo.InvariantCulture) != 0;
            if (type == typeof(string) && v is byte[]) return System.Text.Encoding.UTF8.GetString((byte[])v);
            return Convert.ChangeType(v, type, CultureInfo.InvariantCulture);
        }

        Type DeclaredType(int i)
        {
            Type t = JetType(rdr.GetDataTypeName(i));
            if (t == null && types != null) types.TryGetValue(rdr.GetName(i), out t);
            // An expression that gives a date (CDate, DateAdd, Max of a date...) gives it in the stored text form.
            // Before Read the first row answers, so a DataTable's column is typed from it.
            DateTime d;
            string v = t == null && rdr.GetFieldType(i) == typeof(string) ? rdr.GetValue(i) as string : null;
            return v != null && v.Length == 19 && DateTime.TryParseExact(v, JetSql.DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? typeof(DateTime) : t;
        }

        public override object GetValue(int ordinal) { return Jet(rdr.IsDBNull(ordinal) ? null : DeclaredType(ordinal) == typeof(DateTime) ? rdr.GetString(ordinal) : rdr.GetValue(ordinal), DeclaredType(ordinal)); }
        public override Type GetFieldType(int ordinal) { return DeclaredType(ordinal) ?? (rdr.GetFieldType(ordinal) == typeof(long) ? typeof(int) : rdr.GetFieldType(ordinal)); }
        public override string GetDataTypeName(int ordinal) { return rdr.GetDataTypeName(ordinal); }
        public override int FieldCount { get { return rdr == null ? 0 : rdr.FieldCount; } }
        public override bool HasRows { get { return rdr != null && rdr.HasRows; } }
        public override bool IsClosed { get { return closed; } }
        public override int RecordsAffected { get { return rdr == null ? 0 : rdr.RecordsAffected; } }
        public override int Depth { get { return 0; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override bool Read() { return rdr != null && rdr.Read(); }
        public override bool NextResult() { return false; }
        public override string GetName(int ordinal) { return rdr.GetName(ordinal); }
        public override int GetOrdinal(string name) { return rdr.GetOrdinal(name); }
        public override bool IsDBNull(int ordinal) { return GetValue(ordinal) is DBNull; }
        // As Jet answers a reader opened without CommandBehavior.KeyInfo: no key or unique column (DataTable.Load
        // then adds no constraint that a view's repeated keys break), each column of the type GetFieldType gives.
        public override DataTable GetSchemaTable()
        {
            DataTable t = new DataTable("SchemaTable");
            t.Columns.Add("ColumnName", typeof(string)); t.Columns.Add("ColumnOrdinal", typeof(int)); t.Columns.Add("ColumnSize", typeof(int));
            t.Columns.Add("DataType", typeof(Type)); t.Columns.Add("AllowDBNull", typeof(bool)); t.Columns.Add("IsKey", typeof(bool)); t.Columns.Add("IsUnique", typeof(bool));
            for (int i = 0; i < FieldCount; i++) t.Rows.Add(GetName(i), i, -1, GetFieldType(i), true, false, false);
            return t;
        }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        public override bool GetBoolean(int ordinal) { return (bool)GetValue(ordinal); }
        public override byte GetByte(int ordinal) { return (byte)GetValue(ordinal); }
        public override char GetChar(int ordinal) { return GetString(ordinal)[0]; }
        public override DateTime GetDateTime(int ordinal) { return (DateTime)GetValue(ordinal); }
        public override decimal GetDecimal(int ordinal) { return (decimal)GetValue(ordinal); }
        public override double GetDouble(int ordinal) { return (double)GetValue(ordinal); }
        public override float GetFloat(int ordinal) { return (float)GetValue(ordinal); }
        public override Guid GetGuid(int ordinal) { return (Guid)GetValue(ordinal); }
        public override short GetInt16(int ordinal) { return (short)GetValue(ordinal); }
        public override int GetInt32(int ordinal) { return (int)GetValue(ordinal); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return (string)GetValue(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { throw new NotSupportedException(); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { throw new NotSupportedException(); }

        public override void Close()
        {
            if (closed) return;
            closed = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    // A SQLite result read to its end (or its first row) when the command runs; its members are named as
    // SqliteDataReader's. Before the first Read the first row answers. A date column is kept as its text,
    // which JetFunction.ToDate reads as Jet would.
    internal sealed class SqliteRows
    {
        readonly string[] names, declared;
        readonly List<object[]> rows = new List<object[]>();
        int at = -1;

        internal SqliteRows(SqliteDataReader r, bool firstRowOnly)
        {
            names = new string[r.FieldCount]; declared = new string[r.FieldCount];
            for (int i = 0; i < names.Length; i++) { names[i] = r.GetName(i); declared[i] = r.GetDataTypeName(i); }
            // SELECT *, expr AS c over a table that has a column c: Jet names the table's column "t.c".
            DataTable schema = null;
            for (int i = 0; i < names.Length; i++)
            {
                string name = names[i];
                if (Array.FindAll(names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase)).Length < 2) continue;
                schema = schema ?? r.GetSchemaTable();
                bool expression = false;
                for (int j = 0; j < names.Length; j++)
                    expression |= string.Equals(names[j], name, StringComparison.OrdinalIgnoreCase) && string.IsNullOrEmpty(schema.Rows[j]["BaseTableName"] as string);
                string table = schema.Rows[i]["BaseTableName"] as string;
                if (expression && !string.IsNullOrEmpty(table)) names[i] = table + "." + name;
            }
            while ((!firstRowOnly || rows.Count == 0) && r.Read())
            {
                object[] row = new object[names.Length];
                for (int i = 0; i < row.Length; i++)
                    row[i] = r.IsDBNull(i) ? DBNull.Value : OleDbDataReader.JetType(declared[i]) == typeof(DateTime) ? r.GetString(i) : r.GetValue(i);
                rows.Add(row);
            }
            RecordsAffected = r.RecordsAffected;
        }

        object[] Row { get { return rows[Math.Max(at, 0)]; } }
        public int FieldCount { get { return names.Length; } }
        public bool HasRows { get { return rows.Count > 0; } }
        public int RecordsAffected { get; private set; }
        public bool Read() { return ++at < rows.Count; }
        public string GetName(int i) { return names[i]; }
        public string GetDataTypeName(int i) { return declared[i]; }
        public object GetValue(int i) { return Row[i]; }
        public string GetString(int i) { return (string)Row[i]; }
        public bool IsDBNull(int i) { return Row[i] is DBNull; }
        public Type GetFieldType(int i) { return rows.Count == 0 || Row[i] is DBNull ? typeof(object) : Row[i].GetType(); }

        public int GetOrdinal(string name)
        {
            int i = Array.FindIndex(names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0) throw new IndexOutOfRangeException(name);
            return i;
        }
    }
}
