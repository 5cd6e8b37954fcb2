/*
 * Provides the attendance form's helpers for report work tables, deletions, dimming and settings
 * controls. The CreateReportWorkTable methods describe a table's columns in a definition and then
 * create that table in the report database. FillReportWorkTable_AttendanceBatch empties a header
 * and a detail work table and refills them for one batch from the main database. The delete
 * methods read what the grid selection names, refuse when other rows still depend on it, and
 * update the affected summaries, mostly inside a transaction. Each successful delete or forced
 * unlock is written to the attendance audit log after its database work is done.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    ///     Shepherd's Staff Central's Attendance Management Form
    /// </summary>
    public partial class frmSS_Attendance
    {
        /// <summary>
        /// Builds the definition of a work table with EventID as primary key, EventName as text up
        /// to 100, and Occurrences as an integer, creates that table in the report database and
        /// returns the definition; on any error the error is reported and null is returned, so
        /// callers must check for null before using the result.
        /// </summary>
        private SS_DB.Cls_DatabaseTableDefinition CreateReportWorkTable_Events(string strTableName)
        {
            try
            {
                SS_DB.Cls_DatabaseTableDefinition FunctionReturnValue = new SS_DB.Cls_DatabaseTableDefinition(strTableName, SS_Project.Cls_Project.ReportDbLocation);
                {
                    var withBlock = FunctionReturnValue;
                    // One field object serves every column: it is set up for a column, passed to
                    // AddFieldDefinition, then set up again for the next column.
                    SS_DB.Cls_DatabaseFieldDefinition ccTextBoxField = new SS_DB.Cls_DatabaseFieldDefinition();

                    // The first column is set property by property so that it can be given the
                    // PrimaryKey index type; later columns go through InitializeClassMembers with
                    // a name, a type and a size.
                    ccTextBoxField.FieldName = "EventID";
                    ccTextBoxField.DataType = typeof(int);
                    ccTextBoxField.IndexType = SS_DB.geFieldIndexType.PrimaryKey;
                    {
                        withBlock.AddFieldDefinition(ref ccTextBoxField);
                    }

                    ccTextBoxField.InitializeClassMembers("EventName", typeof(string), 100);
                    {
                        withBlock.AddFieldDefinition(ref ccTextBoxField);
                    }

                    ccTextBoxField.InitializeClassMembers("Occurrences", typeof(int), 50);
                    {
                        withBlock.AddFieldDefinition(ref ccTextBoxField);
                    }

                    // The table is created only after every field has been added, so the created
                    // table has the full column list in the order the fields were added.
                    SS_Reporting.CreateWorkTableFromTableDef(FunctionReturnValue);
                }

                return FunctionReturnValue;
            }
            catch (Exception ex)
            {
                // The empty string and the reflected class and method names go to the shared error
                // handler, and the null return tells the caller that no work table exists.
                SS_ErrorHandling.ProcessError(this, ex, (string)string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Builds and creates a per-person, per-event work table: PersonID with a non-unique index,
        /// EventID, EventOccurred, EventCount, five per-type counts and LastAttendedThisEvent as a
        /// date; returns the definition, or null after reporting an error.
        /// </summary>
        private SS_DB.Cls_DatabaseTableDefinition CreateReportWorkTable_EventDetail(string strTableName)
        {
            try
            {
                SS_DB.Cls_DatabaseTableDefinition FunctionReturnValue = new SS_DB.Cls_DatabaseTableDefinition(strTableName, SS_Project.Cls_Project.ReportDbLocation);
                {
                    var withBlock = FunctionReturnValue;
                    SS_DB.Cls_DatabaseFieldDefinition ccTextBoxField = new SS_DB.Cls_DatabaseFieldDefinition();

                    ccTextBoxField.FieldName = "PersonID";
                    ccTextBoxField.DataType = typeof(int);
                    ccTextBoxField.IndexType = SS_DB.geFieldIndexType.NonUnique;
                    {
                        withBlock.AddFieldDefinition(ref ccTextBoxField);
                    }

                    ccTextBoxField.InitializeClassMembers("EventID", typeof(int), 50);
                    {
                        withBlock.AddFieldDefinition(ref ccTextBoxField);
                    }

                    ccTextBoxField.InitializeClassMembers("EventOccurred", typeof(int), 50);
                    {
                        withBlock.AddFieldDefinition(ref ccTextBoxField);
                    }

                    ccTextBoxField.InitializeClassMembers("EventCount", typeof(int), 50);
                    {
                        withBlock.AddFieldDefinition(ref ccTextBoxField);
                    }

                    // Adds the five type columns by building each name from the counter, so
                    // typeNumber 1 gives Type1Count and typeNumber 5 gives Type5Count; changing
                    // the bounds changes how many type columns the table has.
                    for (int typeNumber = 1; typeNumber <= 5; typeNumber++)
                    {
                        ccTextBoxField.InitializeClassMembers("Type" + typeNumber.ToString() + "Count", typeof(int), 50);
                        {
                            withBlock.AddFieldDefinition(ref ccTextBoxField);
                        }
                    }

                    ccTextBoxField.InitializeClassMembers("LastAttendedThisEvent", typeof(DateTime), 50);
                    {
                        withBlock.AddFieldDefinition(ref ccTextBoxField);
                    }

                    SS_Reporting.CreateWorkTableFromTableDef(FunctionReturnValue);
                }

                return FunctionReturnValue;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, (string)string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Builds and creates a per-event-per-date summary work table with EventSummaryID as
        /// primary key, the event's identity, name and date, visitor and non-visitor totals, five
        /// type totals, and two note IDs with their note texts; returns the definition, or null
        /// after reporting an error.
        /// </summary>
        private SS_DB.Cls_DatabaseTableDefinition CreateReportWorkTable_EventSummary(string strTableName)
        {
            try
            {
                SS_DB.Cls_DatabaseTableDefinition FunctionReturnValue = new SS_DB.Cls_DatabaseTableDefinition(strTableName, SS_Project.Cls_Project.ReportDbLocation);
                {
                    var withBlock = FunctionReturnValue;
                    SS_DB.Cls_DatabaseFieldDefinition ccTextBoxField = new SS_DB.Cls_DatabaseFieldDefinition();

                    ccTextBoxField.FieldName = "EventSummaryID";
                    ccTextBoxField.DataType = typeof(int);
                    ccTextBoxField.IndexType = SS_DB.geFieldIndexType.PrimaryKey;
                    {
                        withBlock.AddFieldDefinition(ref ccTextBoxField);
                    }

                    ccTextBoxField.InitializeClassMembers("EventID", typeof(int), 50);
                    {
                        withBlock.AddFieldDefinition(ref ccTextBoxField);
                    }

                    ccTextBoxField.InitializeClassMembers("EventName", typeof(string), 100);
                    {
                        withBlock.AddFieldDefinition(ref ccTextBoxField);
                    }

                    ccTextBoxField.InitializeClassMembers("EventDate", typeof(DateTime), 50);
                    {
                        withBlock.AddFieldDefinition(ref ccTextBoxField);
                    }

                    ccTextBoxField.InitializeClassMembers("TotalNonVisitors", typeof(int), 50);
                    {
                        withBlock.AddFieldDefinition(ref ccTextBoxField);
                    }

                    ccTextBoxField.InitializeClassMembers("TotalVisitors", typeof(int), 50);
                    {
                        withBlock.AddFieldDefinition(ref ccTextBoxField);
                    }

                    ccTextBoxField.InitializeClassMembers("TotalAttendance", typeof(int), 50);
                    {
                        withBlock.AddFieldDefinition(ref ccTextBoxField);
                    }

                    // Yields TotalType1 through TotalType5; for example, TypeNumber 2 gives the
                    // column TotalType2.
                    for (int TypeNumber = 1; TypeNumber <= 5; TypeNumber++)
                    {
                        ccTextBoxField.InitializeClassMembers("TotalType" + TypeNumber.ToString(), typeof(int), 50);
                        {
                            withBlock.AddFieldDefinition(ref ccTextBoxField);
                        }
                    }

                    ccTextBoxField.InitializeClassMembers("EventNoteID", typeof(int), 50);
                    {
                        withBlock.AddFieldDefinition(ref ccTextBoxField);
                    }

                    // The note text columns are sized 5000, the same limit
                    // FillReportWorkTable_AttendanceBatch passes to GetNoteText when it fetches
                    // note text.
                    ccTextBoxField.InitializeClassMembers("EventNotes", typeof(string), 5000);
                    {
                        withBlock.AddFieldDefinition(ref ccTextBoxField);
                    }

                    ccTextBoxField.InitializeClassMembers("VisitorNoteID", typeof(int), 50);
                    {
                        withBlock.AddFieldDefinition(ref ccTextBoxField);
                    }

                    ccTextBoxField.InitializeClassMembers("VisitorNotes", typeof(string), 5000);
                    {
                        withBlock.AddFieldDefinition(ref ccTextBoxField);
                    }

                    SS_Reporting.CreateWorkTableFromTableDef(FunctionReturnValue);
                }

                return FunctionReturnValue;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, (string)string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Deletes the batch named by the first selected grid row after the user confirms: its
        /// detail rows, its header row and both of its notes go in one transaction. Returns true
        /// only when the delete was committed; it returns false when the user declines or when an
        /// error is reported.
        /// </summary>
        public bool DeleteFromGrid_AttendanceBatch(in OleDbConnection cnn, ref DataGridViewSelectedRowCollection rows)
        {
            try
            {
                // Set the cursor to be an hourglass since this might take a while
                Cursor.Current = Cursors.WaitCursor;

                bool bDeleted = false;

                // Only the first selected row is used, so selecting several batches deletes one;
                // an empty selection or a null BatchID cell throws, which ends in the catch and a
                // false return.
                var iBatchID = (int)rows[0].Cells["BatchID"].Value;

                // The header, both notes and the event are read before asking, because the
                // confirmation text needs the event name and date and the delete needs the note
                // IDs.
                var oAttBatch = new Cls_AttendanceBatchHeader();
                oAttBatch.InitializeClassMembers();
                oAttBatch.DB_Read(cnn, iBatchID);

                var oAttBatchHdrNote = new Cls_Note();
                oAttBatchHdrNote.InitializeClassMembers();
                oAttBatchHdrNote.DB_Read(cnn, oAttBatch.NoteID);

                var oAttBatchHdrVisitorNote = new Cls_Note();
                oAttBatchHdrVisitorNote.InitializeClassMembers();
                oAttBatchHdrVisitorNote.DB_Read(cnn, oAttBatch.VisitorNoteID);

                var oEvent = new Cls_Event();
                oEvent.InitializeClassMembers();
                oEvent.DB_Read(cnn, oAttBatch.EventID);

                // Button2 is the default, so pressing Enter on the question does not confirm the
                // delete.
                if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you would like to delete the batch for " + SS_DB.QuoteIt(oEvent.EventName) + " on " + Convert.ToDateTime(oAttBatch.EventDate).ToShortDateString() + "?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                {
                    // Save a transaction so that we can rollback changes
                    var oTransaction = cnn.BeginTransaction();
                    // Detail rows are deleted before the header so that at no step is a detail row
                    // left pointing at a header that is already gone; both deletes run on the one
                    // transaction.
                    var cmd = new OleDbCommand("DELETE * FROM " + SS_DB.T_AttendanceBatchDetail + " WHERE BatchID = @BatchID", cnn, oTransaction);

                    // Delete records in the AttendanceBatchDetail table that reference this batch
                    cmd.Parameters.AddWithValue("@BatchID", iBatchID);
                    cmd.ExecuteNonQuery();
                    // Parameters are cleared before the same command is reused for the header
                    // delete, so @BatchID is not added a second time.
                    cmd.Parameters.Clear();

                    // Delete the record in the AttendanceBatchHeader table
                    cmd.CommandText = "DELETE * FROM " + SS_DB.T_AttendanceBatchHeader + " WHERE BatchID = @BatchID";
                    cmd.Parameters.AddWithValue("@BatchID", iBatchID);
                    cmd.ExecuteNonQuery();

                    // The notes are deleted on the same transaction, so they commit or roll back
                    // together with the batch rows.
                    oAttBatchHdrNote.DB_Delete(cnn, oAttBatch.NoteID, oTransaction);
                    oAttBatchHdrVisitorNote.DB_Delete(cnn, oAttBatch.VisitorNoteID, oTransaction);

                    // Now commit all the database changes together...
                    oTransaction.Commit();
                    oTransaction.Dispose();

                    // The audit entry is written after the commit and outside the transaction, so
                    // it is recorded only for a delete that was committed.
                    SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Attendance, "Deleted batch " + iBatchID.ToString() + " for " + oEvent.EventName + " for " + oAttBatch.EventDate.Value.ToShortDateString(), System.Reflection.MethodBase.GetCurrentMethod().Name);

                    bDeleted = true;
                }

                oAttBatch.Dispose();
                oEvent.Dispose();

                return bDeleted;
            }
            catch (Exception ex)
            {
                // Any failure is reported with "0" as the extra value, and false tells the caller
                // that nothing should be treated as deleted.
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                // The finally block puts the cursor back whether the method returns normally or
                // through the catch.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Unlike the batch delete, this handles every selected row: each row's AttendanceDetailID
        /// and PersonName become one key/value pair, and the shared static delete does the work and
        /// returns its success flag.
        /// </summary>
        public bool DeleteFromGrid_AttendanceDetail(ref DataGridViewSelectedRowCollection rows)
        {
            var lstRecords = new System.Collections.Generic.List<SS_Data.SS_KeyValuePair>();
            foreach (DataGridViewRow row in rows)
                lstRecords.Add(new SS_Data.SS_KeyValuePair((int)row.Cells["AttendanceDetailID"].Value, (string)row.Cells["PersonName"].Value));
            return DeleteAttendanceDetails(lstRecords);
        }

        /// <summary>
        /// Deletes the attendance records the query names (AttendanceDetailID, PersonName) as DeleteAttendanceDetails
        /// does; returns how many, or -1 when one could not be deleted.
        /// </summary>
        public static int DeleteAttendanceDetails(OleDbCommand cmdRecords)
        {
            // Runs the caller's query and collects one pair per row; a null PersonName is turned
            // into a string by ConvertNullToString. For example, five rows all deleted give 5, a
            // failure at any row gives -1, and a query with no rows gives 0 because an empty list
            // deletes nothing and still succeeds.
            var lstRecords = new System.Collections.Generic.List<SS_Data.SS_KeyValuePair>();
            // The reader is closed when the using block ends, before any delete starts; the
            // deletes then run on a connection of their own.
            using (OleDbDataReader rdr = cmdRecords.ExecuteReader())
                while (rdr.Read()) lstRecords.Add(new SS_Data.SS_KeyValuePair((int)rdr["AttendanceDetailID"], TypeExtensions.ConvertNullToString(rdr, "PersonName")));
            return DeleteAttendanceDetails(lstRecords) ? lstRecords.Count : -1;
        }

        /// <summary>
        /// Deletes the attendance records (each an AttendanceDetailID with the person's name for the audit log) and
        /// takes each off its event, person and year summaries: the grid's Delete, and the Fix and Clean up tools.
        /// </summary>
        public static bool DeleteAttendanceDetails(System.Collections.Generic.List<SS_Data.SS_KeyValuePair> rows)
        {
            try
            {
                // These four objects are reused for every record and are reset at the end of each
                // pass, so values from one record do not carry into the next.
                var oAttDetail = new Cls_AttendanceDetail();
                var oAttSummary = new Cls_AttendanceSummary();
                var oEventSummary = new Cls_EventSummary();
                var oAttYearSummary = new Cls_AttendanceYearSummary();

                // Opens its own connection from DbConnString, so callers do not supply one, and
                // the using block closes it even when an exception leaves the loop.
                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    int iAttendanceDetailID;
                    int iYear;
                    int iEventSummaryID;
                    int iAttSummaryID;
                    int iAttYearSummaryID;
                    string sPersonName;

                    // Each record gets its own transaction. If the third of five records fails,
                    // the first two stay committed, the third's transaction is never committed,
                    // and the method reports the error and returns false.
                    for (int i = 0, loopTo = rows.Count - 1; i <= loopTo; i++)
                    {
                        // Save a transaction so that we can rollback changes
                        var oTransaction = cnn.BeginTransaction();
                        cnn.CreateCommand().Transaction = oTransaction;

                        iAttendanceDetailID = rows[i].Key;
                        sPersonName = rows[i].Value;

                        // Read in the attendance detail that is selected to delete...
                        oAttDetail.DB_Read(cnn, iAttendanceDetailID, oTransaction);
                        oAttDetail.DB_Delete(cnn, iAttendanceDetailID, oTransaction);

                        // The year comes from the record's date, so a record dated in 2023 updates
                        // the 2023 person summary and the 2023 year summary.
                        iYear = Convert.ToDateTime(oAttDetail.Date).Year;

                        // Find the corresponding event summary record and update it...
                        iEventSummaryID = oEventSummary.GetEventSummaryID(oAttDetail.EventID, oAttDetail.Date, cnn, oTransaction);
                        oEventSummary.DB_Read(cnn, iEventSummaryID, oTransaction);
                        oEventSummary.DecrementTotalsByOne(oAttDetail);
                        oEventSummary.RevisionDateTime = DateTime.Now;
                        oEventSummary.DB_Update(cnn, iEventSummaryID, oTransaction);

                        // Find the corresponding attendance summary record and update it...
                        iAttSummaryID = oAttSummary.GetAttendanceSummaryID(cnn, iYear, oAttDetail.PersonID, oTransaction);
                        oAttSummary.DB_Read(cnn, iAttSummaryID, oTransaction);
                        oAttSummary.DecrementTotalsByOne(oAttDetail);
                        oAttSummary.RevisionDateTime = DateTime.Now;
                        // The last-attended dates are read after the delete, on the same
                        // transaction, so that the person's summary is updated for the record that
                        // was removed.
                        oAttSummary.GetLastAttendedDates(cnn, oAttDetail.PersonID, iYear, oTransaction);
                        oAttSummary.DB_Update(cnn, iAttSummaryID, oTransaction);

                        // Find the corresponding attendance year summary record and update it...
                        iAttYearSummaryID = oAttYearSummary.GetAttendanceYearID(cnn, iYear, oTransaction);
                        oAttYearSummary.DB_Read(cnn, iAttYearSummaryID, oTransaction);
                        oAttYearSummary.RevisionDateTime = DateTime.Now;
                        oAttYearSummary.DecrementTotalsByOne(oAttDetail);
                        oAttYearSummary.DB_Update(cnn, iAttYearSummaryID, oTransaction);

                        // Now commit all the database changes together...
                        oTransaction.Commit();
                        oTransaction.Dispose();

                        // The audit entry uses the name passed in by the caller, not one read from
                        // the database, and is written after the commit.
                        SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Attendance, "Deleted an attendance record for " + sPersonName + " for " + oAttDetail.Date.Value.ToShortDateString(), System.Reflection.MethodBase.GetCurrentMethod().Name);

                        // Cleanup before the next operation (if there is anything else to delete, that is)...
                        oAttDetail.InitializeClassMembers();
                        oEventSummary.InitializeClassMembers();
                        oAttSummary.InitializeClassMembers();
                        oAttYearSummary.InitializeClassMembers();
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // The static overload of the error handler is used here because this method has no
                // form instance to pass.
                SS_ErrorHandling.ProcessError(ex, (string)string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Deletes the year summary named by the first selected row unless any event summary falls
        /// inside that calendar year. Returns true both when it deletes and when it refuses with a
        /// message; false means an error was reported.
        /// </summary>
        public bool DeleteFromGrid_AttendanceYearSummary(ref DataGridViewSelectedRowCollection rows)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var oAttYearSummary = new Cls_AttendanceYearSummary();
                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    int iAttendanceYearID = (int)rows[0].Cells["AttendanceYearID"].Value;
                    oAttYearSummary.DB_Read(cnn, iAttendanceYearID);

                    // The bounds are built as month/day/year text, so for Year 2023 the query
                    // compares against 01/01/2023 and 12/31/2023.
                    var cmd = new OleDbCommand("SELECT * FROM " + SS_DB.T_AttEventSummaryByDate + " WHERE " + SS_DB.F_AttEventSummaryByDate_Date + " >= @Date1 AND [Date] <= @Date2", cnn);
                    cmd.Parameters.AddWithValue("@Date1", "01/01/" + oAttYearSummary.Year.ToString());
                    cmd.Parameters.AddWithValue("@Date2", "12/31/" + oAttYearSummary.Year.ToString());

                    // SingleRow is enough because the only question is whether at least one event
                    // summary exists.
                    using (var rdr = cmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        if (rdr.HasRows)
                        {
                            SS_Messaging.DisplayInfoMsg("You cannot delete this year summary because it has one or more event summaries attached.", SS_Messaging.Msg_CannotContinue);
                        }
                        else
                        {
                            // The delete runs without a transaction because it is one statement,
                            // and the audit entry follows it.
                            oAttYearSummary.DB_Delete(cnn, iAttendanceYearID);
                            SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Attendance, "Deleted an attendance year summary for " + oAttYearSummary.Year.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name);
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Deletes the event named by the first selected row only when no attendance detail and no
        /// event summary by date reference its EventID; otherwise it shows a message. Returns true
        /// in both cases and false only when an error was reported.
        /// </summary>
        public bool DeleteFromGrid_Event(ref DataGridViewSelectedRowCollection rows)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                int iEventID = (int)rows[0].Cells["EventID"].Value;
                string sEventName = (string)rows[0].Cells["EventName"].Value;
                bool bDeleteable = true;

                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // Verify that there are NO records that reference this event in the following tables before deleting it
                    // 1. Attendance Detail
                    var cmd = new OleDbCommand("SELECT TOP 1 * FROM " + SS_DB.T_AttendanceDetail + " WHERE EventID = @EventID", cnn);
                    cmd.Parameters.AddWithValue("@EventID", iEventID);
                    using (var rdr1 = cmd.ExecuteReader(CommandBehavior.SingleResult))
                    {
                        if (rdr1.HasRows)
                        {
                            bDeleteable = false;
                        }
                    }

                    // 2. Attendance Summary By Event By Date
                    cmd.Parameters.Clear();
                    cmd.CommandText = "SELECT TOP 1 * FROM " + SS_DB.T_AttEventSummaryByDate + " WHERE EventID = @EventID";
                    cmd.Parameters.AddWithValue("@EventID", iEventID);
                    using (var rdr2 = cmd.ExecuteReader(CommandBehavior.SingleResult))
                    {
                        if (rdr2.HasRows)
                        {
                            bDeleteable = false;
                        }
                    }

                    // If all checks pass, then perform the deletion...
                    if (bDeleteable == true)
                    {
                        cmd.Parameters.Clear();
                        cmd.CommandText = "DELETE * FROM " + SS_DB.T_AttendanceEvent + " WHERE EventID = @EventID";
                        cmd.Parameters.AddWithValue("@EventID", iEventID);
                        cmd.ExecuteNonQuery();
                        SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Attendance, "Deleted the event " + sEventName, System.Reflection.MethodBase.GetCurrentMethod().Name);
                    }
                    else
                    {
                        SS_Messaging.DisplayInfoMsg("You cannot delete this event as there is other data that references it.", SS_Messaging.Msg_CannotContinue);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Deletes the event summary named by the first selected row when no attendance detail
        /// exists for the same event and date. The year summary is reduced by the event's totals in
        /// the same transaction. When detail exists, the transaction is disposed uncommitted and a
        /// message is shown; true is returned in both cases.
        /// </summary>
        public bool DeleteFromGrid_EventSummary(ref DataGridViewSelectedRowCollection rows)
        {
            try
            {
                var oEventSummary = new Cls_EventSummary();
                var oAttYearSummary = new Cls_AttendanceYearSummary();

                // This method gets its connection string from SS_DB.GetConnectionString rather
                // than from the project setting the other deletes use.
                using (var cnn = new OleDbConnection(SS_DB.GetConnectionString()))
                {
                    cnn.Open();

                    int iEventSummaryID = (int)rows[0].Cells["EventSummaryID"].Value;
                    string sEventName = (string)rows[0].Cells["EventName"].Value;

                    int iAttYearSummaryID = 0;

                    // Save a transaction so that we can rollback changes
                    var oTransaction = cnn.BeginTransaction();
                    var cmd = cnn.CreateCommand();
                    cmd.Transaction = oTransaction;

                    // The summary is read first because its EventID and Date drive the check, and
                    // its totals drive the year summary decrement after the row is deleted.
                    oEventSummary.DB_Read(cnn, iEventSummaryID, oTransaction);

                    // Look for detail batches that reference this summary
                    // 1. Start with attendance
                    cmd.Parameters.Clear();
                    cmd.CommandText = "SELECT * FROM " + SS_DB.T_AttendanceDetail + " WHERE EventID = @EventID AND Date = @Date";
                    cmd.Parameters.AddWithValue("@EventID", oEventSummary.EventID);
                    // The date is passed as the summary date's string form, to match the Date
                    // column of the detail table.
                    cmd.Parameters.AddWithValue("@Date", oEventSummary.Date.ToString());
                    using (var rdr1 = cmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        if (!(rdr1.HasRows))
                        {
                            oEventSummary.DB_Delete(cnn, iEventSummaryID, oTransaction);

                            // The year is taken from the deleted summary's date, so a summary
                            // dated in 2022 reduces the 2022 year summary.
                            iAttYearSummaryID = oAttYearSummary.GetAttendanceYearID(cnn, Convert.ToDateTime(oEventSummary.Date.ToString()).Year, oTransaction);
                            oAttYearSummary.DB_Read(cnn, iAttYearSummaryID, oTransaction);
                            oAttYearSummary.RevisionDateTime = DateTime.Now;
                            oAttYearSummary.DecrementTotalsByAnEvent(oEventSummary, oTransaction);
                            oAttYearSummary.DB_Update(cnn, iAttYearSummaryID, oTransaction);

                            // Now commit all the database changes together...
                            oTransaction.Commit();
                            oTransaction.Dispose();

                            SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Attendance, "Deleted a summary for the event " + sEventName + " for " + oEventSummary.Date.Value.ToShortDateString(), System.Reflection.MethodBase.GetCurrentMethod().Name);
                        }
                        else
                        {
                            // On the refusal path nothing has been written yet, so the transaction
                            // is disposed without a commit.
                            oTransaction.Dispose();
                            SS_Messaging.DisplayInfoMsg("You cannot delete this event summary because it has attendance detail!", SS_Messaging.Msg_CannotContinue);
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Dims or undims the form. Which grid is dimmed depends on the outer tab and then on the
        /// inner tab. For example, outer tab 1 with inner tab 2 dims grdEventByYear, while outer
        /// tab 0 with inner tab 3 dims grdAttByPersonByType and the controls on its top panel. Any
        /// outer index other than 0 or 1 dims no grid. The form's own controls, the favorites
        /// button, the three lists and the back color are handled in every case.
        /// </summary>
        private void DimTheForm(bool bDimIt)
        {
            try
            {
                // The focused control is saved before dimming so that focus can be put back on it
                // when the form is undimmed.
                var oSavedControl = ActiveControl;
                // Layout is suspended while many controls change so the form lays out once, at
                // ResumeLayout.
                SuspendLayout();

                if (tabSS_Attendance.SelectedIndex == 0)
                {
                    switch (tabAttendance.SelectedIndex)
                    {
                        // *BATCHES*
                        case 0:
                            {
                                grdAttBatch.DimControl(bDimIt);

                                break;
                            }

                        // *DETAIL BY DATE*
                        case 1:
                            {
                                grdAttendanceDetail.DimControl(bDimIt);

                                break;
                            }

                        // *DETAIL BY PERSON BY EVENT*
                        case 2:
                            {
                                grdAttByPersonByEvent.DimControl(bDimIt);

                                // The two person-by-event and person-by-type views also dim the
                                // filter controls on their top panels, one control at a time.
                                foreach (Control ctl in pnlByPersonByEventTop.Controls)
                                    SS_UI.DimControl(ctl, bDimIt);

                                break;
                            }

                        // *DETAIL BY PERSON BY TYPE*
                        case 3:
                            {
                                grdAttByPersonByType.DimControl(bDimIt);

                                foreach (Control ctl in pnlByPersonByTypeTop.Controls)
                                    SS_UI.DimControl(ctl, bDimIt);

                                break;
                            }

                        // *DETAIL BY PERSON BY WEEK *
                        case 4:
                            {
                                grdAttByPersonByWeek.DimControl(bDimIt);

                                break;
                            }

                        // *SUMMARY BY PERSON BY YEAR *
                        case 5:
                            {
                                grdAttByPersonByYear.DimControl(bDimIt);

                                break;
                            }

                        // *SUMMARY BY YEAR*
                        case 6:
                            {
                                grdAttendanceByYear.DimControl(bDimIt);

                                break;
                            }
                    }
                }
                else if (tabSS_Attendance.SelectedIndex == 1)
                {
                    switch (tabEvent.SelectedIndex)
                    {
                        // *EVENT DETAIL*
                        case 0:
                            {
                                grdAttEvent.DimControl(bDimIt);

                                break;
                            }

                        // *SUMMARY BY DATE*
                        case 1:
                            {
                                grdEventByDate.DimControl(bDimIt);

                                break;
                            }

                        // *SUMMARY BY YEAR*
                        case 2:
                            {
                                grdEventByYear.DimControl(bDimIt);

                                break;
                            }

                        // *ENROLLEES*
                        case 3:
                            {
                                grdEventEnrollees.DimControl(bDimIt);

                                break;
                            }
                    }
                }

                // Walks only the form's own Controls collection; deeper controls change only if
                // SS_UI.DimControl handles them.
                foreach (Control ctl in Controls)
                    SS_UI.DimControl(ctl, bDimIt);

                btnAddActionToFavorites.Enabled = !bDimIt;
                lboMyActions.DimControl(bDimIt);
                lboMyViews.DimControl(bDimIt);
                lboMyReports.DimControl(bDimIt);

                // WhiteSmoke marks the dimmed state and White the normal one, the same pair the
                // settings enable methods use for their save buttons.
                BackColor = bDimIt ? Color.WhiteSmoke : Color.White;

                ResumeLayout();

                // Focus is restored only when undimming, since a dimmed form is not meant to be
                // worked in.
                if (!bDimIt)
                    ActiveControl = oSavedControl;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, (string)string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Builds the in-use text from the user who holds the batch and the action that was
        /// refused, for example "cannot be deleted".
        /// </summary>
        private void DisplayBatchInUseMessage(string strInUseBy, string strAction)
        {
            SS_Messaging.DisplayInfoMsg("This batch is currently in use by " + strInUseBy + ", and cannot be " + strAction + ".", SS_Messaging.Msg_CannotContinue);
        }

        /// <summary>
        /// Asks whether to force an unlock of a batch held by another user. On yes it clears
        /// InUseByUserID for the batch, writes an audit entry and tells the user the batch is
        /// unlocked. Returns whether the unlock was forced; on error it returns false after
        /// reporting.
        /// </summary>
        private bool DisplayBatchUnlockMessage(in OleDbConnection cnn, int intBatchID, string strInUseBy, string strAction)
        {
            try
            {
                bool bForced = false;

                // The No button is the default, so pressing Enter leaves the batch locked.
                if (SS_Messaging.DisplayYesNoMessage("This batch is in use by " + strInUseBy + ".  If you are positive that " + strInUseBy + " is not currently in this batch, you can force it to unlock." + Environment.NewLine + Environment.NewLine + "However, if " + strInUseBy + " is still in this batch, on this or another PC, one of you may lose your work." + Environment.NewLine + Environment.NewLine + "Would you like to force this batch to unlock, anyway?", "Force batch to unlock...?", MessageBoxDefaultButton.Button2))
                {
                    bForced = true;
                    // The batch ID is an int, so the text added to the SQL is only its digits and
                    // sign.
                    var cmd = new OleDbCommand("UPDATE " + SS_DB.T_AttendanceBatchHeader + " SET InUseByUserID = NULL WHERE BatchID = " + intBatchID.ToString() + ";", cnn);
                    cmd.ExecuteNonQuery();

                    SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Attendance, "Forced batch " + intBatchID.ToString() + " to unlock", System.Reflection.MethodBase.GetCurrentMethod().Name);

                    // When strAction is empty the message is only the unlocked notice; otherwise
                    // it asks the user to try that action again.
                    SS_Messaging.DisplayInfoMsg("The batch has been unlocked.  " + (strAction.Length > 0 ? "Please try " + strAction + " it again." : ""), SS_Messaging.Msg_Success);
                }

                // msiBatchInUseMessageCounter is reset to 0 whether or not the user forced the
                // unlock; an exception before this line leaves it unchanged.
                msiBatchInUseMessageCounter = 0;

                return bForced;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, (string)string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Turns the attendance type name controls on or off together and gives the save button
        /// White when enabled and WhiteSmoke when disabled.
        /// </summary>
        private void EnableSetting_AttTypeNames(bool bValue)
        {
            // ATTENDANCE TYPE DESCRIPTIONS

            lblSettingAttType.Enabled = bValue;
            cboSettingAttType.Enabled = bValue;
            lblSettingAttTypeNewName.Enabled = bValue;
            txtSettingAttTypeNewName.Enabled = bValue;
            btnSettingAttTypeSave.Enabled = bValue;
            btnSettingAttTypeSave.BackColor = bValue ? Color.White : Color.WhiteSmoke;
        }

        /// <summary>
        /// Turns the Other settings checkbox and its save button on or off, with the same color
        /// rule for the button.
        /// </summary>
        private void EnableSetting_Other(bool bValue)
        {
            // OTHER

            chkSettingDoNotCreateAttBatchFromOffBatch.Enabled = bValue;
            btnSettingOtherSave.Enabled = bValue;
            btnSettingOtherSave.BackColor = bValue ? Color.White : Color.WhiteSmoke;
        }

        /// <summary>
        /// Turns the visitor definition list, its label and its save button on or off, with the
        /// same color rule for the button.
        /// </summary>
        private void EnableSetting_VisitorDef(bool bValue)
        {
            // VISITOR DEFINITIONS

            lblSettingVisitorDef1.Enabled = bValue;
            lboSettingVisitorDef.Enabled = bValue;
            btnSettingVisitorDefSave.Enabled = bValue;
            btnSettingVisitorDefSave.BackColor = bValue ? Color.White : Color.WhiteSmoke;
        }

        /// <summary>
        /// Refills the two report work tables for one batch. Both tables are emptied on the report
        /// database, the header joined to its event is copied as one row, and then each detail row
        /// joined to its person is copied. Returns true on success and false after reporting an
        /// error.
        /// </summary>
        private bool FillReportWorkTable_AttendanceBatch(int intBatchID, string strTableNameHeader, string strTableNameDetail)
        {
            try
            {
                var sb = new StringBuilder();

                using (var cnDbWork = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    using (var cnDbReportWork = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                    {
                        // The report connection is opened first because the work tables are
                        // emptied before anything is read; the main connection is opened later,
                        // just before the header query.
                        cnDbReportWork.Open();

                        // Every row is deleted from both work tables, so they hold only the batch
                        // being filled and nothing left from an earlier one.
                        var cmdWork = new OleDbCommand("DELETE * FROM " + strTableNameHeader + ";", cnDbReportWork);
                        cmdWork.ExecuteNonQuery();

                        cmdWork.CommandText = "DELETE * FROM " + strTableNameDetail + ";";
                        cmdWork.ExecuteNonQuery();

                        // Get the batch header together with its event name...
                        sb.Append("SELECT b.BatchID, b.UserID AS EnteredByUserID, b.EventDate, e.EventName, b.NoteID, b.VisitorNoteID, b.VisitorCountType1, b.VisitorCountType2, b.VisitorCountType3, b.VisitorCountType4, b.VisitorCountType5 ");
                        // The INNER JOIN means a batch whose event row is missing yields no header
                        // row, so the header table stays empty while the detail rows are still
                        // copied.
                        sb.Append("FROM " + SS_DB.T_AttendanceBatchHeader + " AS b INNER JOIN " + SS_DB.T_AttendanceEvent + " AS e ON b.EventID = e.EventID ");
                        sb.Append("WHERE b.BatchID = " + intBatchID.ToString() + ";");

                        cnDbWork.Open();
                        var cmd1 = new OleDbCommand(sb.ToString(), cnDbWork);
                        using (var rdr1 = cmd1.ExecuteReader(CommandBehavior.SingleRow))
                        {
                            // With SingleRow at most one header is read, and a batch ID that
                            // matches nothing leaves the header table empty.
                            if (rdr1.HasRows == true)
                            {
                                rdr1.Read();

                                sb.Clear();
                                sb.Append("INSERT INTO " + strTableNameHeader + " (BatchID, EnteredByUserID, EventDate, EventName, NoteText, VisitorNoteText, VisitorCountType1, VisitorCountType2, VisitorCountType3, VisitorCountType4, VisitorCountType5) ");
                                sb.Append("VALUES (@BatchID, @EnteredByUserID, @EventDate, @EventName, @NoteText, @VisitorNoteText, @VisitorCountType1, @VisitorCountType2, @VisitorCountType3, @VisitorCountType4, @VisitorCountType5);");

                                cmdWork.CommandText = sb.ToString();
                                // Parameters are added in the same order as the VALUES
                                // placeholders, because OleDb binds parameters by position rather
                                // than by name.
                                cmdWork.Parameters.Clear();
                                cmdWork.Parameters.AddWithValue("@BatchID", (int)rdr1["BatchID"]);
                                cmdWork.Parameters.AddWithValue("@EnteredByUserID", TypeExtensions.ConvertNullToString(rdr1, "EnteredByUserID"));
                                // The event date is stored as short date text; the cast needs a
                                // non-null EventDate, and a null one ends in the catch.
                                cmdWork.Parameters.AddWithValue("@EventDate", ((DateTime)rdr1["EventDate"]).ToShortDateString());
                                cmdWork.Parameters.AddWithValue("@EventName", TypeExtensions.ConvertNullToString(rdr1, "EventName"));
                                // Both note texts are looked up on the main connection by note ID
                                // and are limited to 5000 characters.
                                cmdWork.Parameters.AddWithValue("@NoteText", SS_Data.GetNoteText(cnDbWork, TypeExtensions.ConvertToInt32(rdr1, "NoteID"), 5000));
                                cmdWork.Parameters.AddWithValue("@VisitorNoteText", SS_Data.GetNoteText(cnDbWork, TypeExtensions.ConvertToInt32(rdr1, "VisitorNoteID"), 5000));

                                // Adds @VisitorCountType1 through @VisitorCountType5 in order; for
                                // example, i 4 reads the VisitorCountType4 column.
                                for (int i = 1; i <= 5; i++)
                                    cmdWork.Parameters.AddWithValue("@VisitorCountType" + i.ToString(), TypeExtensions.ConvertToInt32(rdr1, "VisitorCountType" + i.ToString()));
                                cmdWork.ExecuteNonQuery();
                            }
                        }


                        sb.Clear();
                        sb.Append("SELECT b.BatchID, b.PersonID, " + SS_DB.SQL_PersonNameLastFirstMiddle + " AS PersonName, b.Type1, b.Type2, b.Type3, b.Type4, b.Type5, b.Visitor ");
                        sb.Append("FROM " + SS_DB.T_AttendanceBatchDetail + " AS b INNER JOIN " + SS_DB.T_People + " AS p ON b.PersonID = p.PersonID WHERE b.BatchID = " + intBatchID.ToString() + ";");
                        // cmd1 is reused for the detail query; rdr1 has already been closed by its
                        // using block before cmd1 runs again.
                        cmd1.CommandText = sb.ToString();

                        using (var rdr2 = cmd1.ExecuteReader(CommandBehavior.Default))
                        {
                            if (rdr2.HasRows == true)
                            {
                                sb.Clear();
                                sb.Append("INSERT INTO " + strTableNameDetail + " (BatchID, PersonID, PersonName, VisitorFlag, HasType1, HasType2, HasType3, HasType4, HasType5) ");
                                sb.Append("VALUES (@BatchID, @PersonID, @PersonName, @VisitorFlag, @HasType1, @HasType2, @HasType3, @HasType4, @HasType5);");

                                // The insert text is set once, and for each row only the
                                // parameters are cleared and added again in placeholder order.
                                cmdWork.CommandText = sb.ToString();

                                while (rdr2.Read())
                                {
                                    cmdWork.Parameters.Clear();
                                    cmdWork.Parameters.AddWithValue("@BatchID", (int)rdr2["BatchID"]);
                                    cmdWork.Parameters.AddWithValue("@PersonID", (int)rdr2["PersonID"]);
                                    cmdWork.Parameters.AddWithValue("@PersonName", TypeExtensions.ConvertNullToString(rdr2, "PersonName"));
                                    // The Visitor column is stored as text; the five Type flags
                                    // are cast to bool, so a null flag ends in the catch with the
                                    // header and earlier detail rows already inserted.
                                    cmdWork.Parameters.AddWithValue("@VisitorFlag", TypeExtensions.ConvertNullToString(rdr2, "Visitor"));
                                    cmdWork.Parameters.AddWithValue("@HasType1", (bool)rdr2["Type1"]);
                                    cmdWork.Parameters.AddWithValue("@HasType2", (bool)rdr2["Type2"]);
                                    cmdWork.Parameters.AddWithValue("@HasType3", (bool)rdr2["Type3"]);
                                    cmdWork.Parameters.AddWithValue("@HasType4", (bool)rdr2["Type4"]);
                                    cmdWork.Parameters.AddWithValue("@HasType5", (bool)rdr2["Type5"]);
                                    cmdWork.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, (string)string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
    }
}
