// Stand-in for the Jet OLE DB provider's OleDbDataReader: reads SQLite rows and hands each value back typed as
// Jet would from the column's declared (Access) type: LONG/COUNTER Int32, SHORT Int16, CURRENCY Decimal,
// DATETIME DateTime, YESNO Boolean, TEXT/MEMO String, DOUBLE Double.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader : DbDataReader
    {
        readonly SqliteDataReader rdr;
        readonly SqliteCommand cmd;
        readonly Dictionary<string, Type> types;     // the types Jet gives the query's expressions, by name (JetSql)
        bool closed;

        internal OleDbDataReader(SqliteDataReader rdr, SqliteCommand cmd, Dictionary<string, Type> types) { this.rdr = rdr; this.cmd = cmd; this.types = types; }

        // The .NET type Jet gives for a declared column type; null where there is none (an expression).
        static Type JetType(string declared)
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
            DateTime date;  // an expression that gives a date (CDate, DateAdd, Max of a date...) gives it in the stored text form
            if (type == null && v is string && ((string)v).Length == 19 && DateTime.TryParseExact((string)v, JetSql.DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) return date;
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
            return t == null && types != null && types.TryGetValue(rdr.GetName(i), out t) ? t : t;
        }

        public override object GetValue(int ordinal) { return Jet(rdr.IsDBNull(ordinal) ? null : DeclaredType(ordinal) == typeof(DateTime) ? rdr.GetString(ordinal) : rdr.GetValue(ordinal), DeclaredType(ordinal)); }
        // An expression's type is its value's: SQLite's reader already stands on the first row, before Read too.
        public override Type GetFieldType(int ordinal)
        {
            Type t = DeclaredType(ordinal);
            if (t != null) return t;
            t = rdr.GetFieldType(ordinal);
            return t == typeof(long) ? typeof(int) : t == typeof(string) ? Jet(rdr.GetValue(ordinal), null).GetType() : t;
        }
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
        /// <summary>
        /// As Jet's provider reports them without CommandBehavior.KeyInfo: no column is a key or
        /// unique and every column may be null (SQLite would mark a joined table's key column as
        /// unique, which DataTable.Load then enforces on the joined rows).
        /// </summary>
        public override DataTable GetSchemaTable()
        {
            DataTable dt = rdr.GetSchemaTable();
            foreach (DataRow row in dt.Rows) { row["IsKey"] = false; row["IsUnique"] = false; row["AllowDBNull"] = true; }
            return dt;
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
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return rdr.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return rdr.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }

        public override void Close()
        {
            if (closed) return;
            closed = true;
            if (rdr != null) rdr.Close();
            if (cmd != null) cmd.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }
}
