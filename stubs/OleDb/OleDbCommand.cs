// Stand-in for the Jet OLE DB provider's OleDbCommand: runs the code's Access SQL on SQLite after JetSql has
// translated it, binding the parameters by position as Jet does.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : DbCommand
    {
        OleDbConnection connection;
        OleDbTransaction transaction;
        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand() { }
        public OleDbCommand(string cmdText) { CommandText = cmdText; }
        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; this.connection = connection; }
        public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction) : this(cmdText, connection) { this.transaction = transaction; }

        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get; set; } = 30;
        /// <summary>
        /// CommandType and CommandTimeout are stored but not used: every command is run as SQL
        /// text, whatever its type.
        /// </summary>
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OleDbConnection Connection { get { return connection; } set { connection = value; } }
        public new OleDbTransaction Transaction { get { return transaction; } set { transaction = value; } }
        public new OleDbParameterCollection Parameters { get { return parameters; } }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (OleDbConnection)value; } }
        protected override DbTransaction DbTransaction { get { return transaction; } set { transaction = (OleDbTransaction)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        /// <summary>
        /// Neither method does anything here; OleDbCommand.Cancel tries to stop a running command,
        /// and Prepare asks the provider to prepare it.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new OleDbParameter(); }

        SqliteCommand Sqlite(string sql, int count)
        {
            // The message names ExecuteReader whichever Execute method runs, where the provider
            // names the method called. A command with no Transaction on a connection that has a
            // pending transaction is not refused here, as OleDbCommand refuses it.
            if (connection == null || connection.State != ConnectionState.Open) throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            // Too few values give an InvalidOperationException here, where Jet reports this as an
            // OleDbException.
            if (count > parameters.Count) throw new InvalidOperationException("No value given for one or more required parameters.");
            SqliteCommand cmd = new SqliteCommand(sql, connection.Sqlite);
            // A committed or rolled-back transaction is ignored, as OleDbCommand drops a completed one.
            if (transaction != null && transaction.Sqlite.Connection != null) cmd.Transaction = transaction.Sqlite;
            HashSet<int> text = TextParameters(sql, count);
            for (int i = 0; i < count; i++) cmd.Parameters.AddWithValue("@p" + i, Store(parameters[i].Value, text.Contains(i)));
            return cmd;
        }

        // The parameters (by number) that an INSERT or UPDATE writes into a text column of its table, or compares
        // with one (column = ?): text that reads as a date stays the text the code wrote there.
        HashSet<int> TextParameters(string sql, int count)
        {
            HashSet<int> found = new HashSet<int>();
            bool dates = false;
            for (int i = 0; i < count; i++) dates |= parameters[i].Value is string && ((string)parameters[i].Value).IndexOf('/') > 0;
            Match target = dates ? Regex.Match(sql, @"^\s*(?:INSERT\s+INTO|UPDATE)\s+(?:(\[[^\]]+\]|\w+)\.)?\[?(\w+)\]?", RegexOptions.IgnoreCase) : Match.Empty;
            if (!target.Success) return found;
            List<string> columns = new List<string>();
            HashSet<string> textColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (SqliteCommand cmd = new SqliteCommand("PRAGMA " + (target.Groups[1].Success ? target.Groups[1].Value + "." : "") + "table_info([" + target.Groups[2].Value + "])", connection.Sqlite))
            using (SqliteDataReader rdr = cmd.ExecuteReader())
                while (rdr.Read())
                {
                    columns.Add(rdr.GetString(1));
                    if (Regex.IsMatch(rdr.GetString(2), @"^\s*(TEXT|MEMO|CHAR|VARCHAR|NVARCHAR|NCHAR|LONGTEXT|STRING)\b", RegexOptions.IgnoreCase)) textColumns.Add(rdr.GetString(1));
                }
            Match insert = Regex.Match(sql.Substring(target.Length), @"^\s*(?:\(([^)]*)\))?\s*VALUES\s*\((.*)\)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (insert.Success)
            {
                string[] names = insert.Groups[1].Success ? insert.Groups[1].Value.Split(',') : columns.ToArray();
                List<string> values = new List<string> { "" };
                int depth = 0;
                foreach (char c in insert.Groups[2].Value)
                {
                    depth += c == '(' ? 1 : c == ')' ? -1 : 0;
                    if (c == ',' && depth == 0) values.Add(""); else values[values.Count - 1] += c;
                }
                for (int k = 0; k < names.Length && k < values.Count; k++)
                {
                    Match p = Regex.Match(values[k], @"^\s*@p(\d+)\s*$");
                    if (p.Success && textColumns.Contains(names[k].Trim().Trim('[', ']'))) found.Add(int.Parse(p.Groups[1].Value));
                }
            }
            foreach (Match m in Regex.Matches(sql, @"\[?(\w+)\]?\s*=\s*@p(\d+)\b"))
                if (textColumns.Contains(m.Groups[1].Value)) found.Add(int.Parse(m.Groups[2].Value));
            return found;
        }

        // Values as Jet stores them: True is -1, dates in the text form that JetSql and JetFunction use.
        static object Store(object v, bool text)
        {
            if (v == null) return DBNull.Value;
            if (v is bool) return (bool)v ? -1 : 0;
            if (v is DateTime) return ((DateTime)v).ToString(JetSql.DateFormat, CultureInfo.InvariantCulture);
            if (v is decimal) return (double)(decimal)v;
            if (v is Enum) return Convert.ToInt32(v);
            // Jet reads text such as "3/11/2019" (ToShortDateString) as the date where it meets a date column.
            if (v is string && !text && ((string)v).IndexOf('/') > 0) return JetSql.DateLiteral((string)v) ?? v;
            return v;
        }

        JetSql.Result Translate()
        {
            JetSql.Result r = JetSql.Translate(CommandText);
            if (connection != null && connection.State == ConnectionState.Open)
                foreach (string path in r.Databases) r.Sql = r.Sql.Replace("[" + path + "].", connection.Attach(path) + ".");
            return r;
        }

        public new OleDbDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }
        public new OleDbDataReader ExecuteReader(CommandBehavior behavior) { return (OleDbDataReader)ExecuteDbDataReader(behavior); }

        /// <summary>
        /// Only SingleRow is honoured. CloseConnection and the other behaviours are ignored, so
        /// closing the reader leaves the connection open, unlike OleDbCommand.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            JetSql.Result r = Translate();
            if (r.IntoTable != null) { MakeTable(r); return new OleDbDataReader(null, null); }
            using (SqliteCommand cmd = Sqlite(r.Sql, r.ParamCount))
            using (SqliteDataReader rows = cmd.ExecuteReader())
                return new OleDbDataReader(new SqliteRows(rows, (behavior & CommandBehavior.SingleRow) != 0), r.Types);
        }

        public override int ExecuteNonQuery()
        {
            JetSql.Result r = Translate();
            if (r.IntoTable != null) return MakeTable(r);
            using (SqliteCommand cmd = Sqlite(r.Sql, r.ParamCount))
                return cmd.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (OleDbDataReader rdr = ExecuteReader(CommandBehavior.SingleRow))
                return rdr.Read() ? rdr.GetValue(0) : null;
        }

        // SELECT ... INTO: a new table with the columns (and declared types) of the query, then its rows.
        int MakeTable(JetSql.Result r)
        {
            StringBuilder create = new StringBuilder("CREATE TABLE " + r.IntoTable + " (");
            using (SqliteCommand cmd = Sqlite(r.Sql, r.ParamCount))
            using (SqliteDataReader rdr = cmd.ExecuteReader(CommandBehavior.SchemaOnly))
                for (int i = 0; i < rdr.FieldCount; i++)
                {
                    string type = rdr.GetDataTypeName(i);
                    if (type.ToUpperInvariant() == "COUNTER" || type.ToUpperInvariant() == "AUTOINCREMENT") type = "LONG";
                    create.Append(i > 0 ? ", " : "").Append("[" + rdr.GetName(i) + "] " + type);
                }
            using (SqliteCommand cmd = Sqlite(create.Append(")").ToString(), 0)) cmd.ExecuteNonQuery();
            using (SqliteCommand cmd = Sqlite("INSERT INTO " + r.IntoTable + " " + r.Sql, r.ParamCount)) return cmd.ExecuteNonQuery();
        }
    }
}
