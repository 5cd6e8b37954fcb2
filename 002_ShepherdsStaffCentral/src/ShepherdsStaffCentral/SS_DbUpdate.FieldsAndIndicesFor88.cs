/*
 * Brings an existing OLE DB database up to a newer schema by adding missing columns and indexes,
 * all over one open connection. Each column step calls SS_DB.DoesFieldExist before running ALTER
 * TABLE ... ADD COLUMN, and most index steps call IndexExistsFor88 first, so a rerun skips what is
 * already there. TableName and FieldName are reused across steps, and some steps change only
 * FieldName, so they depend on the table set by the step before. No transaction is used: an
 * exception stops the remaining steps, leaves earlier changes in place, is passed to
 * SS_ErrorHandling.ProcessError, and makes the method return false.
 */
#region "Imports"
using System;
using static ShepherdsStaffCentral.SS_Project;
using System.Data.OleDb;
using System.Reflection;

namespace ShepherdsStaffCentral
{
#endregion

    public static partial class SS_DbUpdate
    {
        /// <summary>
        /// Add fields and indices to the current database file. 
        /// </summary>
        public static bool AddFieldsAndIndicesFor88And88b()
        {
            try
            {
                string TableName = string.Empty;
                string FieldName = string.Empty;

                // The using block closes the connection on both the normal and the exception path,
                // before the catch block runs.
                using (OleDbConnection OleConn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    OleConn.Open();
                    // One command is reused for every step, and only CommandText changes between
                    // statements.
                    OleDbCommand oleComm = new OleDbCommand();
                    oleComm.Connection = OleConn;

                    TableName = "People"; FieldName = "BaptismNotes";
                    if (!SS_DB.DoesFieldExist(in OleConn, TableName, FieldName))
                    {
                        // The table and column names are joined straight into the SQL text, so
                        // they must be valid identifiers without brackets.
                        oleComm.CommandText = "ALTER TABLE " + TableName + " ADD COLUMN " + FieldName + " TEXT(255);";
                        oleComm.ExecuteNonQuery();
                    }

                    // SubgroupField stays the current table for the FieldSuffix step that follows.
                    FieldName = "UserDefinedFieldID"; TableName = "SubgroupField"; 
                    if (!SS_DB.DoesFieldExist(in OleConn, TableName, FieldName))
                    {
                        oleComm.CommandText = "ALTER TABLE " + TableName + " ADD COLUMN " + FieldName + " INTEGER;";
                        oleComm.ExecuteNonQuery();
                    }

                    // Only FieldName changes here, so this column goes on SubgroupField. Moving
                    // this block above the TableName assignment would add it to a different table.
                    FieldName = "FieldSuffix";
                    if (!SS_DB.DoesFieldExist(in OleConn, TableName, FieldName))
                    {
                        oleComm.CommandText = "ALTER TABLE " + TableName + " ADD COLUMN " + FieldName + " TEXT(20);";
                        oleComm.ExecuteNonQuery();
                    }

                    TableName = "SchedulerRoom"; FieldName = "PhotoFilename";
                    if (!SS_DB.DoesFieldExist(in OleConn, TableName, FieldName))
                    {
                        oleComm.CommandText = "ALTER TABLE " + TableName + " ADD COLUMN " + FieldName + " TEXT(255);";
                        oleComm.ExecuteNonQuery();
                    }
                    
                    // This step still targets SchedulerRoom, which was set by the PhotoFilename
                    // step above.
                    FieldName = "PhotoDate";
                    if (!SS_DB.DoesFieldExist(in OleConn, TableName, FieldName))
                    {
                        oleComm.CommandText = "ALTER TABLE " + TableName + " ADD COLUMN " + FieldName + " DATETIME;";
                        oleComm.ExecuteNonQuery();
                    }

                    TableName = "SchedulerRoute"; FieldName = "RouteMapURL";
                    if (!SS_DB.DoesFieldExist(in OleConn, TableName, FieldName))
                    {
                        // MEMO is used instead of TEXT(255) so that a URL is not limited to 255
                        // characters.
                        oleComm.CommandText = "ALTER TABLE " + TableName + " ADD COLUMN " + FieldName + " MEMO;";
                        oleComm.ExecuteNonQuery();
                    }

                    TableName = "church_keys"; FieldName = "PhotoFilename";
                    if (!SS_DB.DoesFieldExist(in OleConn, TableName, FieldName))
                    {
                        oleComm.CommandText = "ALTER TABLE " + TableName + " ADD COLUMN " + FieldName + " TEXT(255);";
                        oleComm.ExecuteNonQuery();
                    }

                    // This step still targets church_keys.
                    FieldName = "PhotoDate";
                    if (!SS_DB.DoesFieldExist(in OleConn, TableName, FieldName))
                    {
                        oleComm.CommandText = "ALTER TABLE " + TableName + " ADD COLUMN " + FieldName + " DATETIME;";
                        oleComm.ExecuteNonQuery();
                    }

                    TableName = "SchedulerContact"; FieldName = "PhotoFilename";
                    if (!SS_DB.DoesFieldExist(in OleConn, TableName, FieldName))
                    {
                        oleComm.CommandText = "ALTER TABLE " + TableName + " ADD COLUMN " + FieldName + " TEXT(255);";
                        oleComm.ExecuteNonQuery();
                    }

                    // This step and the ContactAddress3 step both still target SchedulerContact.
                    FieldName = "PhotoDate";
                    if (!SS_DB.DoesFieldExist(in OleConn, TableName, FieldName))
                    {
                        oleComm.CommandText = "ALTER TABLE " + TableName + " ADD COLUMN " + FieldName + " DATETIME;";
                        oleComm.ExecuteNonQuery();
                    }

                    FieldName = "ContactAddress3";
                    if (!SS_DB.DoesFieldExist(in OleConn, TableName, FieldName))
                    {
                        oleComm.CommandText = "ALTER TABLE " + TableName + " ADD COLUMN " + FieldName + " TEXT(40);";
                        oleComm.ExecuteNonQuery();
                    }

                    // Like the column steps, each index is created only when it is absent, so a
                    // rerun against a database that already has some of these indexes goes on.
                    if (!IndexExistsFor88(OleConn, "SchedulerContact", "idxPersonID"))
                    {
                        oleComm.CommandText = "CREATE INDEX idxPersonID ON [SchedulerContact] (PersonID);";
                        oleComm.ExecuteNonQuery();
                    }
                    if (!IndexExistsFor88(OleConn, "SchedulerEventContactXRef", "idxEventID"))
                    {
                        oleComm.CommandText = "CREATE INDEX idxEventID ON [SchedulerEventContactXRef] (EventID);";
                        oleComm.ExecuteNonQuery();
                    }

                    // Drop before recreate: a second index named idxPrimaryKey on this table
                    // cannot be created while the old one exists. The DROP runs only when the
                    // index is present.
                    if (IndexExistsFor88(OleConn, "SchedulerEventRoomXRef", "idxPrimaryKey"))
                    {
                        oleComm.CommandText = "DROP INDEX idxPrimaryKey ON SchedulerEventRoomXRef;";
                        oleComm.ExecuteNonQuery();
                    }
                    // This runs on every call. It only succeeds because any existing idxPrimaryKey
                    // was dropped just above. WITH PRIMARY makes it the table's primary key, so
                    // duplicate or null XRefID values make it throw, and the method then returns
                    // false.
                    oleComm.CommandText = "CREATE UNIQUE INDEX idxPrimaryKey ON [SchedulerEventRoomXRef] (XRefID) WITH PRIMARY;";
                    oleComm.ExecuteNonQuery();
                    if (!IndexExistsFor88(OleConn, "SchedulerEventRoomXRef", "idxEventIDRoomID"))
                    {
                        // The column order is EventID then RoomID, so lookups by EventID alone can
                        // also use this index.
                        oleComm.CommandText = "CREATE INDEX idxEventIDRoomID ON [SchedulerEventRoomXRef] (EventID, RoomID);";
                        oleComm.ExecuteNonQuery();
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // The line number passed is 0 and both message strings are empty, so the report
                // identifies the failure only by class and method name.
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }

        }

        /// <summary>
        /// Asks the provider's Indexes schema rowset whether indexName exists on tableName. The
        /// restriction slots are catalog, schema, index name, type and table name, and the two
        /// nulls in the first slots match any catalog and schema.
        /// </summary>
        private static bool IndexExistsFor88(OleDbConnection conn, string tableName, string indexName)
        {
            using (System.Data.DataTable dt = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Indexes,
                new object[] { null, null, indexName, null, tableName }))
            {
                // A multi-column index such as idxEventIDRoomID returns one row per column, so any
                // count above zero means the index exists.
                return dt != null && dt.Rows.Count > 0;
            }
        }
    }
}
