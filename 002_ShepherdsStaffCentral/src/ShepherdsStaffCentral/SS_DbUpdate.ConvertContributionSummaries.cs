/*
 * Copies rows from legacy contribution tables into the newer contribution tables: recurring
 * offerings, fund summaries, yearly contributor fund summaries, batch headers and batch details.
 * Each method opens its own connection, empties the target table unless append mode is requested,
 * and builds a SELECT over the old table. It runs that SELECT twice, first only to count rows for
 * the progress label and then to insert each row through one reused parameterized INSERT.
 * Contributor IDs are looked up through correlated subqueries against the contributors table.
 * Detail conversion joins on the new batch header table through SourceID, so headers must be
 * converted before details. Any exception is passed to the shared error handler and turns into a
 * false return.
 */
using System;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Data;
using ShepherdsStaffCentral;

namespace ShepherdsStaffCentral
{
    public static partial class SS_DbUpdate
    {
        /// <summary>
        /// Rebuilds or appends recurring offerings from the old table, resolving each row's
        /// contributor and moving any note text into an encrypted note record. It returns true when
        /// the loop finishes, including when there are no source rows. It returns false after
        /// reporting an exception; rows inserted before the exception are kept, because no
        /// transaction wraps the loop.
        /// </summary>
        private static bool ConvertData_ContribRecurrentOfferings(ref Label lblCounter, bool bOnlyAppendNewData = false)
        {
            try
            {
                int iRecordCount = 0;
                int iNumRecords = 0;
                StringBuilder sb = new StringBuilder();
                string sOldTableName = SS_DB.T_recurrent_offering_OLD;
                string sNewTableName = SS_DB.T_ContribRecurrentOfferings;
                // Both commands share this connection, so note inserts, the count pass and the
                // copy pass all run on one open connection that is disposed when the block ends.
                using (OleDbConnection dbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    dbConn.Open();
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = dbConn;
                    OleDbCommand cmdWrite = new OleDbCommand();
                    cmdWrite.Connection = dbConn;
                    // In full mode the target is emptied first, so a rerun does not duplicate
                    // rows. In append mode existing rows stay and the NOT EXISTS filter below
                    // skips them.
                    if (bOnlyAppendNewData == false)
                    {
                        cmdWrite.CommandText = "DELETE * FROM " + sNewTableName + ";" ;
                        cmdWrite.ExecuteNonQuery();
                    }
                    sb.Append("SELECT *, ");
                    // The correlated subquery finds the contributor whose person pair matches the
                    // old row. When no contributor matches, the column comes back as SQL NULL.
                    sb.Append("(SELECT ContributorID FROM " + SS_DB.T_Contributors + " AS c WHERE s.Person1ID = c.Person1ID AND s.Person2ID = c.Person2ID) AS ContributorID ");
                    sb.Append("FROM " + sOldTableName + " AS s");
                    if (bOnlyAppendNewData == true)
                    {
                        // Append mode keeps only old rows whose ro_id is not yet stored as
                        // RecurrentOfferingID, because the old key is copied unchanged into the
                        // new table.
                        sb.Append(" WHERE NOT EXISTS (SELECT 1 FROM " + sNewTableName + " AS d WHERE d.RecurrentOfferingID = s.ro_id)");
                    }
                    sb.Append(";") ;
                    cmd.CommandText = sb.ToString();
                    iNumRecords = 0;
                    iRecordCount = 0;
                    // This pass only counts rows so the label can show a total. The same command
                    // text is executed again below for the real copy.
                    using (OleDbDataReader ReadData1 = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (ReadData1.HasRows)
                        {
                            while (ReadData1.Read())
                            {
                                iNumRecords = iNumRecords + 1;
                            }
                        }
                    }
                    // The INSERT text is set only when rows exist. With zero rows nothing is
                    // written and the method still returns true.
                    using (OleDbDataReader ReadData = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (ReadData.HasRows)
                        {
                            sb.Clear();
                            // OleDb binds parameters by position, not by name, so the AddWithValue
                            // calls below must follow exactly the column order listed here.
                            sb.Append("INSERT INTO " + sNewTableName + " (RecurrentOfferingID, ContributorID, TotalAmount, FrequencyID, BeginDate, EndDate, LastDateApplied, FundID1, FundAmount1, FundID2, FundAmount2, FundID3, FundAmount3, FundID4, FundAmount4, FundID5, FundAmount5, FundID6, FundAmount6, FundID7, FundAmount7, FundID8, FundAmount8, FundID9, FundAmount9, FundID10, FundAmount10, NoteID, CreationDateTime, RevisionDateTime) VALUES (@RecurrentOfferingID, @ContributorID, @TotalAmount, @FrequencyID, @BeginDate, @EndDate, @LastDateApplied, @FundID1, @FundAmount1, @FundID2, @FundAmount2, @FundID3, @FundAmount3, @FundID4, @FundAmount4, @FundID5, @FundAmount5, @FundID6, @FundAmount6, @FundID7, @FundAmount7, @FundID8, @FundAmount8, @FundID9, @FundAmount9, @FundID10, @FundAmount10, @NoteID, @CreationDateTime, @RevisionDateTime);");
                            cmdWrite.CommandText = sb.ToString();
                            DateTime? dActionDateTime;
                            OleDbParameter p;
                            int iNoteID = 0;
                            string sTemp = string.Empty;
                            string sTextToProcess = string.Empty;
                            string sTextNotProcessed = string.Empty;
                            // Note-related variables are declared outside the loop and reset at
                            // the start of each row.
                            while (ReadData.Read())
                            {
                                iRecordCount = iRecordCount + 1;
                                // The label is updated on every row, and DoEvents lets the form
                                // repaint it during the long loop. The wait cursor is set again
                                // after messages are pumped.
                                lblCounter.Text = iRecordCount.ToString() + " of " + iNumRecords.ToString();
                                Application.DoEvents();
                                Cursor.Current = Cursors.WaitCursor;
                                // Parameters are rebuilt for each row. Without this Clear, the
                                // previous row's values would stay ahead of the new ones in
                                // positional order.
                                cmdWrite.Parameters.Clear();
                                cmdWrite.Parameters.AddWithValue("@RecurrentOfferingID", ReadData.ConvertToInt32("ro_id"));
                                cmdWrite.Parameters.AddWithValue("@ContributorID", ReadData.ConvertToInt32("ContributorID"));
                                cmdWrite.Parameters.AddWithValue("@TotalAmount", ReadData.ConvertToDouble("ro_total_amt"));
                                // Convert.ToByte throws OverflowException for values outside
                                // 0–255. For example, 3 becomes byte 3, but 300 would abort the
                                // whole conversion through the catch block.
                                cmdWrite.Parameters.AddWithValue("@FrequencyID", Convert.ToByte(ReadData.ConvertToInt32("frequency_id")));
                                // Date columns are passed as raw reader values, so AddWithValue
                                // infers the parameter type from whatever the old column holds.
                                cmdWrite.Parameters.AddWithValue("@BeginDate", ReadData["ro_begin_date"]);
                                cmdWrite.Parameters.AddWithValue("@EndDate", ReadData["ro_end_date"]);
                                cmdWrite.Parameters.AddWithValue("@LastDateApplied", ReadData["last_date_applied"]);
                                cmdWrite.Parameters.AddWithValue("@FundID1", ReadData.ConvertToInt32("fund_id_1"));
                                cmdWrite.Parameters.AddWithValue("@FundAmount1", ReadData.ConvertToDouble("fund_amt_1"));
                                cmdWrite.Parameters.AddWithValue("@FundID2", ReadData.ConvertToInt32("fund_id_2"));
                                cmdWrite.Parameters.AddWithValue("@FundAmount2", ReadData.ConvertToDouble("fund_amt_2"));
                                cmdWrite.Parameters.AddWithValue("@FundID3", ReadData.ConvertToInt32("fund_id_3"));
                                cmdWrite.Parameters.AddWithValue("@FundAmount3", ReadData.ConvertToDouble("fund_amt_3"));
                                cmdWrite.Parameters.AddWithValue("@FundID4", ReadData.ConvertToInt32("fund_id_4"));
                                cmdWrite.Parameters.AddWithValue("@FundAmount4", ReadData.ConvertToDouble("fund_amt_4"));
                                cmdWrite.Parameters.AddWithValue("@FundID5", ReadData.ConvertToInt32("fund_id_5"));
                                cmdWrite.Parameters.AddWithValue("@FundAmount5", ReadData.ConvertToDouble("fund_amt_5"));
                                cmdWrite.Parameters.AddWithValue("@FundID6", ReadData.ConvertToInt32("fund_id_6"));
                                cmdWrite.Parameters.AddWithValue("@FundAmount6", ReadData.ConvertToDouble("fund_amt_6"));
                                cmdWrite.Parameters.AddWithValue("@FundID7", ReadData.ConvertToInt32("fund_id_7"));
                                cmdWrite.Parameters.AddWithValue("@FundAmount7", ReadData.ConvertToDouble("fund_amt_7"));
                                cmdWrite.Parameters.AddWithValue("@FundID8", ReadData.ConvertToInt32("fund_id_8"));
                                cmdWrite.Parameters.AddWithValue("@FundAmount8", ReadData.ConvertToDouble("fund_amt_8"));
                                cmdWrite.Parameters.AddWithValue("@FundID9", ReadData.ConvertToInt32("fund_id_9"));
                                cmdWrite.Parameters.AddWithValue("@FundAmount9", ReadData.ConvertToDouble("fund_amt_9"));
                                cmdWrite.Parameters.AddWithValue("@FundID10", ReadData.ConvertToInt32("fund_id_10"));
                                cmdWrite.Parameters.AddWithValue("@FundAmount10", ReadData.ConvertToDouble("fund_amt_10"));
                                // Initialize the note ID to zero (no note).
                                iNoteID = 0;
                                // Encrypt the note, if there is one, and insert it as a note record.
                                sTemp = string.Empty;
                                sTextToProcess = string.Empty;
                                // The note is trimmed first, so text made only of whitespace
                                // counts as no note and NoteID stays 0.
                                sTextToProcess = ReadData.ConvertNullToString("ro_notes").Trim();
                                if (sTextToProcess.Length > 0)
                                {
                                    // The indicator prefix is prepended to the encrypted text
                                    // before storage.
                                    sTemp = SS_Security.gEncryptedtextIndicator + SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, 69, sTextToProcess, ref sTextNotProcessed);
                                    Cls_Note clsNote = new Cls_Note() { Note = sTemp };
                                    // The note is inserted on the same open connection, and the ID
                                    // it returns is bound as this offering's NoteID. The note must
                                    // therefore be inserted before the offering row is written.
                                    iNoteID = clsNote.DB_Insert(dbConn, true, null);
                                }
                                cmdWrite.Parameters.AddWithValue("@NoteID", iNoteID);
                                dActionDateTime = ReadData.ConvertToNullableDateTime("creation_date_time");
                                // The type is set explicitly to OleDbType.Date rather than
                                // inferred, and a missing source timestamp is replaced by the
                                // current time.
                                p = new OleDbParameter("@CreationDateTime", OleDbType.Date);
                                p.Value = dActionDateTime == null ? DateTime.Now : dActionDateTime.Value;
                                cmdWrite.Parameters.Add(p);
                                dActionDateTime = ReadData.ConvertToNullableDateTime("revision_date_time");
                                p = new OleDbParameter("@RevisionDateTime", OleDbType.Date);
                                p.Value = dActionDateTime == null ? DateTime.Now : dActionDateTime.Value;
                                cmdWrite.Parameters.Add(p);
                                // One INSERT runs per source row. Its column list omits no key, so
                                // the old ro_id becomes the new RecurrentOfferingID.
                                cmdWrite.ExecuteNonQuery();
                            }
                        }
                    }
                }
                return true;
            }
            catch (System.Exception ex)
            {
                // The error handler receives the declaring class and method names from reflection.
                // The caller sees only the false return.
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }

        /// <summary>
        /// Copies fund contribution totals into the fund summary table. TotalID maps to SummaryID,
        /// Amount to AmountGiven and PledgedAmount to AmountPledged. No contributor lookup is
        /// needed.
        /// </summary>
        private static bool ConvertData_ContributionFundSummary(ref Label lblCounter, bool bOnlyAppendNewData = false)
        {
            try
            {
                int iRecordCount = 0;
                int iNumRecords = 0;
                StringBuilder sb = new StringBuilder();
                string sOldTableName = SS_DB.T_ContributionTotal_OLD;
                string sNewTableName = SS_DB.T_ContributionFundSummary;
                using (OleDbConnection dbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    dbConn.Open();
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = dbConn;
                    OleDbCommand cmdWrite = new OleDbCommand();
                    cmdWrite.Connection = dbConn;
                    if (bOnlyAppendNewData == false)
                    {
                        cmdWrite.CommandText = "DELETE * FROM " + sNewTableName + ";";
                        cmdWrite.ExecuteNonQuery();
                    }
                    // There is no contributor subquery here; the old rows are selected as they
                    // are.
                    sb.Append("SELECT * FROM " + sOldTableName + " AS s");
                    if (bOnlyAppendNewData == true)
                    {
                        // Append mode skips totals whose TotalID already appears as a SummaryID in
                        // the new table.
                        sb.Append(" WHERE NOT EXISTS (SELECT 1 FROM " + sNewTableName + " AS d WHERE d.SummaryID = s.TotalID)");
                    }
                    sb.Append(";");
                    cmd.CommandText = sb.ToString();
                    iNumRecords = 0;
                    iRecordCount = 0;
                    // The count pass gives the denominator shown in the progress label.
                    using (OleDbDataReader ReadData1 = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (ReadData1.HasRows)
                        {
                            while (ReadData1.Read())
                            {
                                iNumRecords = iNumRecords + 1;
                            }
                        }
                    }
                    using (OleDbDataReader ReadData = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (ReadData.HasRows)
                        {
                            sb.Clear();
                            // Parameters must be added in this column order, because OleDb matches
                            // them by position.
                            sb.Append("INSERT INTO " + sNewTableName + " (SummaryID, FundID, SummaryDate, AmountGiven, AmountPledged, NoteID, CreationDateTime, RevisionDateTime) VALUES (@SummaryID, @FundID, @SummaryDate, @AmountGiven, @AmountPledged, @NoteID, @CreationDateTime, @RevisionDateTime);");
                            cmdWrite.CommandText = sb.ToString();
                            DateTime? dActionDateTime;
                            OleDbParameter p;
                            while (ReadData.Read())
                            {
                                iRecordCount = iRecordCount + 1;
                                // The label is refreshed only on every hundredth row. With 250
                                // rows it shows "100 of 250" and then "200 of 250", and it never
                                // shows the final 250.
                                if (iRecordCount % 100 == 0)
                                {
                                    lblCounter.Text = iRecordCount.ToString() + " of " + iNumRecords.ToString();
                                    Application.DoEvents();
                                    Cursor.Current = Cursors.WaitCursor;
                                }
                                cmdWrite.Parameters.Clear();
                                cmdWrite.Parameters.AddWithValue("@SummaryID", ReadData.ConvertToInt32("TotalID"));
                                cmdWrite.Parameters.AddWithValue("@FundID", ReadData.ConvertToInt32("FundID"));
                                // The old Date column is passed through unconverted, so its value
                                // type decides the parameter type.
                                cmdWrite.Parameters.AddWithValue("@SummaryDate", ReadData["Date"]);
                                cmdWrite.Parameters.AddWithValue("@AmountGiven", ReadData.ConvertToDouble("Amount"));
                                cmdWrite.Parameters.AddWithValue("@AmountPledged", ReadData.ConvertToDouble("PledgedAmount"));
                                // The old NoteID is copied as is; no new note record is created
                                // here.
                                cmdWrite.Parameters.AddWithValue("@NoteID", ReadData.ConvertToInt32("NoteID"));
                                dActionDateTime = ReadData.ConvertToNullableDateTime("CreationDateTime");
                                p = new OleDbParameter("@CreationDateTime", OleDbType.Date);
                                // Null creation or revision timestamps fall back to the time of
                                // conversion.
                                p.Value = dActionDateTime == null ? DateTime.Now : dActionDateTime.Value;
                                cmdWrite.Parameters.Add(p);
                                dActionDateTime = ReadData.ConvertToNullableDateTime("RevisionDateTime");
                                p = new OleDbParameter("@RevisionDateTime", OleDbType.Date);
                                p.Value = dActionDateTime == null ? DateTime.Now : dActionDateTime.Value;
                                cmdWrite.Parameters.Add(p);
                                cmdWrite.ExecuteNonQuery();
                            }
                        }
                    }
                }
                return true;
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }

        /// <summary>
        /// Copies yearly per-contributor fund totals into the new yearly summary table. The
        /// contributor is resolved from the person pair, as in the recurring offering conversion.
        /// </summary>
        private static bool ConvertData_ContributorYearlyFundSummary(ref Label lblCounter, bool bOnlyAppendNewData = false)
        {
            try
            {
                int iRecordCount = 0;
                int iNumRecords = 0;
                StringBuilder sb = new StringBuilder();
                string sOldTableName = SS_DB.T_ContributorSummary_OLD;
                string sNewTableName = SS_DB.T_ContributorYearlyFundSummary;
                using (OleDbConnection dbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    dbConn.Open();
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = dbConn;
                    OleDbCommand cmdWrite = new OleDbCommand();
                    cmdWrite.Connection = dbConn;
                    if (bOnlyAppendNewData == false)
                    {
                        cmdWrite.CommandText = "DELETE * FROM " + sNewTableName + ";";
                        cmdWrite.ExecuteNonQuery();
                    }
                    sb.Append("SELECT *, ");
                    // The same person-pair subquery as the recurring offering conversion supplies
                    // ContributorID. Rows with no matching contributor get a NULL ContributorID.
                    sb.Append("(SELECT ContributorID FROM " + SS_DB.T_Contributors + " AS c WHERE s.Person1ID = c.Person1ID AND s.Person2ID = c.Person2ID) AS ContributorID ");
                    sb.Append("FROM " + sOldTableName + " AS s");
                    if (bOnlyAppendNewData == true)
                    {
                        // Append mode skips summaries whose SummaryID is already present, since
                        // the key is copied unchanged.
                        sb.Append(" WHERE NOT EXISTS (SELECT 1 FROM " + sNewTableName + " AS d WHERE d.SummaryID = s.SummaryID)");
                    }
                    sb.Append(";");
                    cmd.CommandText = sb.ToString();
                    iNumRecords = 0;
                    iRecordCount = 0;
                    using (OleDbDataReader ReadData1 = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (ReadData1.HasRows)
                        {
                            while (ReadData1.Read())
                            {
                                iNumRecords = iNumRecords + 1;
                            }
                        }
                    }
                    using (OleDbDataReader ReadData = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (ReadData.HasRows)
                        {
                            sb.Clear();
                            // This column order fixes the order of the parameters below.
                            sb.Append("INSERT INTO " + sNewTableName + " (SummaryID, ContributorID, FundID, SummaryYear, TotalAmountGiven, NoteID, CreationDateTime, RevisionDateTime) VALUES (@SummaryID, @ContributorID, @FundID, @SummaryYear, @TotalAmountGiven, @NoteID, @CreationDateTime, @RevisionDateTime);");
                            cmdWrite.CommandText = sb.ToString();
                            DateTime? dActionDateTime;
                            OleDbParameter p;
                            while (ReadData.Read())
                            {
                                iRecordCount = iRecordCount + 1;
                                // As in the fund summary conversion, the label only changes on
                                // multiples of 100.
                                if (iRecordCount % 100 == 0)
                                {
                                    lblCounter.Text = iRecordCount.ToString() + " of " + iNumRecords.ToString();
                                    Application.DoEvents();
                                    Cursor.Current = Cursors.WaitCursor;
                                }
                                cmdWrite.Parameters.Clear();
                                cmdWrite.Parameters.AddWithValue("@SummaryID", ReadData.ConvertToInt32("SummaryID"));
                                cmdWrite.Parameters.AddWithValue("@ContributorID", ReadData.ConvertToInt32("ContributorID"));
                                cmdWrite.Parameters.AddWithValue("@FundID", ReadData.ConvertToInt32("FundID"));
                                // Convert.ToInt16 throws OverflowException outside −32768 to
                                // 32767, so an out-of-range Year aborts the conversion. A year
                                // such as 2020 fits easily.
                                cmdWrite.Parameters.AddWithValue("@SummaryYear", Convert.ToInt16(ReadData.ConvertToInt32("Year")));
                                cmdWrite.Parameters.AddWithValue("@TotalAmountGiven", ReadData.ConvertToDouble("TotalAmountGiven"));
                                cmdWrite.Parameters.AddWithValue("@NoteID", ReadData.ConvertToInt32("NoteID"));
                                dActionDateTime = ReadData.ConvertToNullableDateTime("CreationDateTime");
                                p = new OleDbParameter("@CreationDateTime", OleDbType.Date);
                                p.Value = dActionDateTime == null ? DateTime.Now : dActionDateTime.Value;
                                cmdWrite.Parameters.Add(p);
                                dActionDateTime = ReadData.ConvertToNullableDateTime("RevisionDateTime");
                                p = new OleDbParameter("@RevisionDateTime", OleDbType.Date);
                                p.Value = dActionDateTime == null ? DateTime.Now : dActionDateTime.Value;
                                cmdWrite.Parameters.Add(p);
                                cmdWrite.ExecuteNonQuery();
                            }
                        }
                    }
                }
                return true;
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }

        /// <summary>
        /// Converts offering batch headers. The old BatchID is stored as SourceID, and a readable
        /// BatchReference is built from the batch date, user and BatchID. The detail conversion
        /// later relies on SourceID to find each header's new BatchID.
        /// </summary>
        private static bool ConvertData_ContribBatchHeader(ref Label lblCounter, bool bOnlyAppendNewData = false)
        {
            try
            {
                int iRecordCount = 0;
                int iNumRecords = 0;
                StringBuilder sb = new StringBuilder();
                string sOldTableName = SS_DB.T_OfferingBatchHeader_OLD;
                string sNewTableName = SS_DB.T_ContribBatchHeader;
                using (OleDbConnection dbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    dbConn.Open();
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = dbConn;
                    OleDbCommand cmdWrite = new OleDbCommand();
                    cmdWrite.Connection = dbConn;
                    if (bOnlyAppendNewData == false)
                    {
                        cmdWrite.CommandText = "DELETE * FROM " + sNewTableName + ";";
                        cmdWrite.ExecuteNonQuery();
                    }
                    sb.Append("SELECT * FROM " + sOldTableName + " AS s");
                    if (bOnlyAppendNewData == true)
                    {
                        // Append mode matches on SourceID, because the new table gets its own
                        // BatchID and keeps the old one only as SourceID.
                        sb.Append(" WHERE NOT EXISTS (SELECT 1 FROM " + sNewTableName + " AS d WHERE d.SourceID = s.BatchID)");
                    }
                    sb.Append(";");
                    cmd.CommandText = sb.ToString();
                    iNumRecords = 0;
                    iRecordCount = 0;
                    using (OleDbDataReader ReadData1 = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (ReadData1.HasRows)
                        {
                            while (ReadData1.Read())
                            {
                                iNumRecords = iNumRecords + 1;
                            }
                        }
                    }
                    using (OleDbDataReader ReadData = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (ReadData.HasRows)
                        {
                            sb.Clear();
                            // BatchID is not in the column list, so the new table supplies it.
                            // Parameters follow this listed order, including the run of four
                            // DBNull values.
                            sb.Append("INSERT INTO " + sNewTableName + " (BatchReference, BatchDate, EnteredByUserID, LastUpdateByUserID, PostedByUserID, PostedDateTime, BeingEditedByUserID, SourceType, SourceID, NoteID, CreationDateTime, RevisionDateTime) VALUES (@BatchReference, @BatchDate, @EnteredByUserID, @LastUpdateByUserID, @PostedByUserID, @PostedDateTime,  @BeingEditedByUserID, @SourceType, @SourceID, @NoteID, @CreationDateTime, @RevisionDateTime);");
                            cmdWrite.CommandText = sb.ToString();
                            DateTime? dActionDateTime;
                            OleDbParameter p;
                            String sRef = string.Empty;
                            DateTime d;
                            // These variables are reset on every row before the source type is
                            // decided.
                            byte bSourceType = (byte)SS_BF_Enums.ContributionSourceType.General;
                            int iSourceID = 0;
                            while (ReadData.Read())
                            {
                                iRecordCount = iRecordCount + 1;
                                lblCounter.Text = iRecordCount.ToString() + " of " + iNumRecords.ToString();
                                Application.DoEvents();
                                Cursor.Current = Cursors.WaitCursor;
                                cmdWrite.Parameters.Clear();
                                // GetDateTime throws when OfferingDate is DBNull, so a header
                                // without a date ends the conversion with a false return.
                                d = ReadData.GetDateTime(ReadData.GetOrdinal("OfferingDate"));
                                // The reference is made of the year, a two-digit month and a
                                // two-digit day, then the user, then the old BatchID. For example,
                                // the 5th of March with user AB and BatchID 17 gives a reference
                                // ending in 0305-AB-17.
                                sRef = d.Year.ToString() + d.Month.ToString("00") + d.Day.ToString("00") +  "-" + ReadData.ConvertNullToString("UserID") + "-" + ReadData.ConvertToInt32("BatchID").ToString();
                                cmdWrite.Parameters.AddWithValue("@BatchReference", sRef);
                                cmdWrite.Parameters.AddWithValue("@BatchDate", d);
                                cmdWrite.Parameters.AddWithValue("@EnteredByUserID", ReadData.ConvertNullToString("UserID").TrimSpacesOrDBNull());
                                // Batch tracking fields for last update, posting and editing start
                                // empty on converted headers.
                                cmdWrite.Parameters.AddWithValue("@LastUpdateByUserID", DBNull.Value);
                                cmdWrite.Parameters.AddWithValue("@PostedByUserID", DBNull.Value);
                                cmdWrite.Parameters.AddWithValue("@PostedDateTime", DBNull.Value);
                                cmdWrite.Parameters.AddWithValue("@BeingEditedByUserID", DBNull.Value);
                                // Each row starts at General before the flags are checked. Without
                                // this reset, the previous row's type would carry over.
                                bSourceType = (byte)SS_BF_Enums.ContributionSourceType.General;
                                iSourceID = ReadData.ConvertToInt32("BatchID");
                                // The email-or-import flag is checked first, so it wins over the
                                // recurring flag when both are set.
                                if (ReadData.ConvertNullToBool("is_eoi_offering") == true)
                                {
                                    bSourceType = (byte)SS_BF_Enums.ContributionSourceType.EmailOrImportFile;
                                }
                                else if (ReadData.ConvertNullToBool("IsRecurrentOfferingBatch") == true)
                                {
                                    bSourceType = (byte)SS_BF_Enums.ContributionSourceType.RecurringGiving;
                                }
                                cmdWrite.Parameters.AddWithValue("@SourceType", bSourceType);
                                // SourceID always holds the old BatchID, whatever the source type.
                                // The detail join below depends on this.
                                cmdWrite.Parameters.AddWithValue("@SourceID", iSourceID);
                                cmdWrite.Parameters.AddWithValue("@NoteID", ReadData.ConvertToInt32("NoteID"));
                                dActionDateTime = ReadData.ConvertToNullableDateTime("CreationDateTime");
                                p = new OleDbParameter("@CreationDateTime", OleDbType.Date);
                                p.Value = dActionDateTime == null ? DateTime.Now : dActionDateTime.Value;
                                cmdWrite.Parameters.Add(p);
                                dActionDateTime = ReadData.ConvertToNullableDateTime("RevisionDateTime");
                                p = new OleDbParameter("@RevisionDateTime", OleDbType.Date);
                                p.Value = dActionDateTime == null ? DateTime.Now : dActionDateTime.Value;
                                cmdWrite.Parameters.Add(p);
                                cmdWrite.ExecuteNonQuery();
                            }
                        }
                    }
                }
                return true;
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }

        /// <summary>
        /// Converts offering batch detail lines into the new detail table. Each line is attached to
        /// the new BatchID of its converted header, and the contributor is looked up by envelope
        /// number. It must run after the header conversion, because the join reads the new header
        /// table.
        /// </summary>
        private static bool ConvertData_ContribBatchDetail(ref Label lblCounter, bool bOnlyAppendNewData = false)
        {
            try
            {
                int iRecordCount = 0;
                int iNumRecords = 0;
                StringBuilder sb = new StringBuilder();
                string sOldTableName = SS_DB.T_OfferingBatchDetail_OLD;
                string sNewTableName = SS_DB.T_ContribBatchDetail;
                using (OleDbConnection dbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    dbConn.Open();
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = dbConn;
                    OleDbCommand cmdWrite = new OleDbCommand();
                    cmdWrite.Connection = dbConn;
                    if (bOnlyAppendNewData == false)
                    {
                        cmdWrite.CommandText = "DELETE * FROM " + sNewTableName + ";";
                        cmdWrite.ExecuteNonQuery();
                    }
                    // NewBatchID is the key the new header table assigned. It replaces the old
                    // BatchID on every detail line.
                    sb.Append("SELECT s.*, h.BatchID AS NewBatchID, ");
                    // The contributor is matched by envelope number rather than by person pair.
                    sb.Append("(SELECT ContributorID FROM " + SS_DB.T_Contributors + " AS c WHERE s.Envelope = c.EnvelopeNumber) AS ContributorID ");
                    // With an inner join, detail lines whose old batch has no converted header are
                    // silently left out.
                    sb.Append("FROM " + sOldTableName + " AS s INNER JOIN " + SS_DB.T_ContribBatchHeader + " AS h ON s.BatchID = h.SourceID ");
                    if (bOnlyAppendNewData == true)
                    {
                        // Append mode works per batch: if a new batch already has any detail
                        // lines, none of its old lines are copied again.
                        sb.Append(" WHERE NOT EXISTS (SELECT 1 FROM " + sNewTableName + " AS d WHERE d.BatchID = h.BatchID)");
                    }
                    sb.Append(";");
                    cmd.CommandText = sb.ToString();
                    iNumRecords = 0;
                    iRecordCount = 0;
                    using (OleDbDataReader ReadData1 = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (ReadData1.HasRows)
                        {
                            while (ReadData1.Read())
                            {
                                iNumRecords = iNumRecords + 1;
                            }
                        }
                    }
                    using (OleDbDataReader ReadData = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (ReadData.HasRows)
                        {
                            sb.Clear();
                            // This insert has no NoteID or timestamp columns, unlike the other
                            // conversions. Parameters follow this listed order.
                            sb.Append("INSERT INTO " + sNewTableName + " (BatchID, ContributorID, FundID, GivingAmount, DocumentNumber, TotalAmount, SpecialDescription, SourceType, SourceID, TransactionRef, TransactionFundFee, TransactionType) VALUES (@BatchID, @ContributorID, @FundID, @GivingAmount, @DocumentNumber, @TotalAmount, @SpecialDescription, @SourceType, @SourceID, @TransactionRef, @TransactionFundFee, @TransactionType);");
                            cmdWrite.CommandText = sb.ToString();
                            byte bSourceType = (byte)SS_BF_Enums.ContributionSourceType.General;
                            int iSourceID = 0;
                            while (ReadData.Read())
                            {
                                iRecordCount = iRecordCount + 1;
                                // Unlike the summary conversions, the label is refreshed on every
                                // row here.
                                lblCounter.Text = iRecordCount.ToString() + " of " + iNumRecords.ToString();
                                Application.DoEvents();
                                Cursor.Current = Cursors.WaitCursor;
                                cmdWrite.Parameters.Clear();
                                cmdWrite.Parameters.AddWithValue("@BatchID", ReadData.ConvertToInt32("NewBatchID"));
                                cmdWrite.Parameters.AddWithValue("@ContributorID", ReadData.ConvertToInt32("ContributorID"));
                                cmdWrite.Parameters.AddWithValue("@FundID", ReadData.ConvertToInt32("FundID"));
                                cmdWrite.Parameters.AddWithValue("@GivingAmount", ReadData.ConvertToDouble("Amount"));
                                // The old CheckNumber is stored as DocumentNumber.
                                cmdWrite.Parameters.AddWithValue("@DocumentNumber", ReadData.ConvertNullToString("CheckNumber").TrimSpacesOrDBNull());
                                cmdWrite.Parameters.AddWithValue("@TotalAmount", ReadData.ConvertToDouble("TotalAmount"));
                                cmdWrite.Parameters.AddWithValue("@SpecialDescription", ReadData.ConvertNullToString("SpecialDescription").TrimSpacesOrDBNull());
                                bSourceType = (byte)SS_BF_Enums.ContributionSourceType.General;
                                // The recurring offering ID doubles as SourceID. For non-recurring
                                // lines it keeps whatever non-positive value the old row has.
                                iSourceID = ReadData.ConvertToInt32("RecurrentOfferingID");
                                // Precedence is recurring offering, then a positive TransactionRef
                                // (ManagedEnvelopes), then the email-or-import flag, and otherwise
                                // General. For example, RecurrentOfferingID 0 with TransactionRef
                                // 42 gives ManagedEnvelopes with SourceID 0.
                                if (iSourceID > 0)
                                {
                                    bSourceType = (byte)SS_BF_Enums.ContributionSourceType.RecurringGiving;
                                }
                                else if (ReadData.ConvertToInt32("TransactionRef") > 0)
                                {
                                    bSourceType = (byte)SS_BF_Enums.ContributionSourceType.ManagedEnvelopes;
                                }
                                else if (ReadData.ConvertNullToBool("is_eoi_offering") == true)
                                {
                                    bSourceType = (byte)SS_BF_Enums.ContributionSourceType.EmailOrImportFile;
                                }
                                cmdWrite.Parameters.AddWithValue("@SourceType", bSourceType);
                                cmdWrite.Parameters.AddWithValue("@SourceID", iSourceID);
                                cmdWrite.Parameters.AddWithValue("@TransactionRef", ReadData.ConvertToInt32("TransactionRef"));
                                cmdWrite.Parameters.AddWithValue("@TransactionFundFee", ReadData.ConvertToDouble("TransactionFundFee"));
                                // The explicit Int16 cast does not range-check in an unchecked
                                // context, unlike the Convert.ToInt16 call in the yearly summary
                                // conversion.
                                cmdWrite.Parameters.AddWithValue("@TransactionType", (Int16)ReadData.ConvertToInt32("TransactionType"));
                                cmdWrite.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // True only means the loop finished. Lines dropped by the inner join are not
                // counted or reported.
                return true;
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }

    }
}
