// Stand-in for the Jet OLE DB provider's OleDbConnection (Mono has no working System.Data.OleDb and the
// Access engine can't be had here): it opens the file named by "Data Source=" with SQLite (Mono.Data.Sqlite).
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        string connectionString = "";
        internal SqliteConnection Sqlite;
        readonly List<string> attached = new List<string>();

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString { get { return connectionString; } set { connectionString = value ?? ""; } }
        public override string Database { get { return ""; } }
        public override string DataSource { get { return FilePath(); } }
        /// <summary>
        /// A fixed string, even while closed; OleDbConnection reports the provider's version and
        /// throws InvalidOperationException on a closed connection.
        /// </summary>
        public override string ServerVersion { get { return "04.00.0000"; } }
        public override ConnectionState State { get { return Sqlite == null ? ConnectionState.Closed : Sqlite.State; } }
        public string Provider { get { return Setting("Provider"); } }

        string Setting(string key)
        {
            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && string.Equals(part.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return part.Substring(eq + 1).Trim();
            }
            return "";
        }

        // The code builds Windows paths (backslashes); Jet finds file names whatever their case.
        string FilePath() { return FilePath(Setting("Data Source").Trim('"')); }

        static string FilePath(string path)
        {
            if (Path.DirectorySeparatorChar == '/') path = path.Replace('\\', '/');
            string dir = Path.GetDirectoryName(path);
            if (!File.Exists(path) && Directory.Exists(dir))
                foreach (string f in Directory.GetFiles(dir))
                    if (string.Equals(Path.GetFileName(f), Path.GetFileName(path), StringComparison.OrdinalIgnoreCase)) return f;
            return path;
        }

        public override void Open()
        {
            if (State == ConnectionState.Open) throw new InvalidOperationException("The connection is already open.");
            string path = FilePath();
            // A missing file gives FileNotFoundException here, where Jet reports it as an
            // OleDbException; the Provider setting is neither checked nor used.
            if (!File.Exists(path)) throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            JetFunction.Register();
            Sqlite = new SqliteConnection("Data Source=" + path);
            Sqlite.Open();
            Sqlite.Update += (sender, e) => { lock (written) written[Key(e.Database == "main" ? path : e.Database, e.Table)] = DateTime.Now; };
        }

        // When this program last wrote rows of each table (file and table): the Tables schema's DATE_MODIFIED.
        static readonly Dictionary<string, DateTime> written = new Dictionary<string, DateTime>();
        static string Key(string file, string table) { return Path.GetFullPath(FilePath(file)) + "|" + table.ToLowerInvariant(); }

        // Another database file that the SQL names (JetSql): attached under its own path, once per connection;
        // this connection's own file is SQLite's "main".
        internal string Attach(string path)
        {
            string file = FilePath(path);
            if (!File.Exists(file)) throw new FileNotFoundException("Could not find file '" + file + "'.", file);
            if (Path.GetFullPath(file) == Path.GetFullPath(FilePath())) return "main";
            if (!attached.Contains(path))
                using (SqliteCommand cmd = new SqliteCommand("ATTACH DATABASE @f AS [" + path + "]", Sqlite))
                {
                    cmd.Parameters.AddWithValue("@f", file);
                    cmd.ExecuteNonQuery();
                    attached.Add(path);
                }
            return "[" + path + "]";
        }

        public override void Close()
        {
            attached.Clear();
            if (Sqlite != null) { Sqlite.Close(); Sqlite.Dispose(); Sqlite = null; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        public new OleDbTransaction BeginTransaction() { return (OleDbTransaction)BeginDbTransaction(IsolationLevel.ReadCommitted); }

        /// <summary>
        /// The isolation level is not passed on. On a closed connection Sqlite is null, so this
        /// throws NullReferenceException where OleDbConnection throws InvalidOperationException.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new OleDbTransaction(this, Sqlite.BeginTransaction());
        }

        public new OleDbCommand CreateCommand() { return new OleDbCommand("", this); }
        protected override DbCommand CreateDbCommand() { return CreateCommand(); }

        // Restrictions as Jet takes them: catalog, schema, table name, table type ("TABLE"/"VIEW");
        // for Indexes: catalog, schema, index name, type, table name.
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            string[] r = new string[5];
            for (int i = 0; restrictions != null && i < restrictions.Length && i < 5; i++) r[i] = restrictions[i] as string;
            if (schema == OleDbSchemaGuid.Tables) return Tables(r[2], r[3]);
            if (schema == OleDbSchemaGuid.Indexes) return Indexes(r[2], r[4]);
            // Only the Tables and Indexes schemas are answered; other schema GUIDs throw here,
            // where the provider supports them.
            throw new NotSupportedException("Schema " + schema);
        }

        public override DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            string[] r = new string[4];
            for (int i = 0; restrictionValues != null && i < restrictionValues.Length && i < 4; i++) r[i] = restrictionValues[i];
            switch (collectionName.ToUpperInvariant())
            {
                case "TABLES": return Tables(r[2], r[3]);
                case "VIEWS": return Views(r[2]);
                // Only the Tables and Views collections are answered; OleDbConnection.GetSchema
                // also serves others, such as Columns and Indexes.
                default: throw new NotSupportedException("Schema collection " + collectionName);
            }
        }

        // Jet's Views collection: each saved select query with its SQL in VIEW_DEFINITION (here the view's SELECT).
        DataTable Views(string name)
        {
            DataTable t = new DataTable("Views");
            foreach (string c in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "VIEW_DEFINITION" }) t.Columns.Add(c, typeof(string));
            using (SqliteCommand cmd = new SqliteCommand("SELECT name, sql FROM sqlite_master WHERE type = 'view' AND (@n IS NULL OR name = @n COLLATE NOCASE) ORDER BY name", Sqlite))
            {
                cmd.Parameters.AddWithValue("@n", (object)name ?? DBNull.Value);
                using (SqliteDataReader rdr = cmd.ExecuteReader())
                    while (rdr.Read())
                        t.Rows.Add(null, null, rdr.GetString(0), Regex.Replace(rdr.GetString(1), @"^\s*CREATE\s+VIEW\s+(\[[^\]]*\]|""[^""]*""|\S+)\s+AS\s+", "", RegexOptions.IgnoreCase) + ";");
            }
            return t;
        }

        DataTable Indexes(string name, string table)
        {
            DataTable t = new DataTable("Indexes");
            // These are only two of the columns in the provider's Indexes rowset, with no column
            // names, uniqueness or primary-key flags.
            foreach (string c in new[] { "TABLE_NAME", "INDEX_NAME" }) t.Columns.Add(c, typeof(string));
            // The SQL turns index i on t into SQLite's t_i (JetSql.Index); the Jet name is i again.
            using (SqliteCommand cmd = new SqliteCommand("SELECT tbl_name, substr(name, length(tbl_name) + 2) AS n FROM sqlite_master WHERE type = 'index' AND name LIKE tbl_name || '\\_%' ESCAPE '\\' AND (@n IS NULL OR n = @n COLLATE NOCASE) AND (@t IS NULL OR tbl_name = @t COLLATE NOCASE) ORDER BY n", Sqlite))
            {
                cmd.Parameters.AddWithValue("@n", (object)name ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@t", (object)table ?? DBNull.Value);
                using (SqliteDataReader rdr = cmd.ExecuteReader())
                    while (rdr.Read())
                        t.Rows.Add(rdr.GetString(0), rdr.GetString(1));
            }
            return t;
        }

        DataTable Tables(string name, string type)
        {
            DataTable t = new DataTable("Tables");
            foreach (string c in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" }) t.Columns.Add(c, typeof(string));
            // DATE_MODIFIED is DBNull for every table this process has not written to; Jet gives
            // each table's stored date.
            t.Columns.Add("DATE_MODIFIED", typeof(DateTime));
            using (SqliteCommand cmd = new SqliteCommand("SELECT name, type FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite_%' AND (@n IS NULL OR name = @n COLLATE NOCASE) ORDER BY name", Sqlite))
            {
                cmd.Parameters.AddWithValue("@n", (object)name ?? DBNull.Value);
                using (SqliteDataReader rdr = cmd.ExecuteReader())
                    while (rdr.Read())
                    {
                        string kind = rdr.GetString(1) == "view" ? "VIEW" : "TABLE";
                        DateTime when;
                        lock (written) if (!written.TryGetValue(Key(FilePath(), rdr.GetString(0)), out when)) when = DateTime.MinValue;
                        if (type == null || string.Equals(type, kind, StringComparison.OrdinalIgnoreCase))
                            t.Rows.Add(null, null, rdr.GetString(0), kind, when == DateTime.MinValue ? (object)DBNull.Value : when);
                    }
            }
            return t;
        }
    }
}
