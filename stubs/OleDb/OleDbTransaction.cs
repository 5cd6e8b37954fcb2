// Stand-in for the Jet OLE DB provider's OleDbTransaction: an SQLite transaction on the connection's database.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbTransaction : DbTransaction
    {
        readonly OleDbConnection connection;
        internal readonly SqliteTransaction Sqlite;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction sqlite) { this.connection = connection; Sqlite = sqlite; }

        public new OleDbConnection Connection { get { return connection; } }
        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Sqlite.IsolationLevel; } }
        public override void Commit() { Sqlite.Commit(); }
        public override void Rollback() { Sqlite.Rollback(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Sqlite.Dispose();
            base.Dispose(disposing);
        }
    }
}
