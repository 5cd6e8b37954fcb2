/*
 * Moves all attendance data from one person to another inside one OleDb transaction. Detail rows
 * are reassigned, and event enrollments are moved without duplicating events the receiving person
 * already has. Each event's enrollee count is then recounted, and yearly summary rows are merged
 * year by year. The Load handler fills two person combos while SuspendDataSourceRefreshFlag is
 * set, so the selection handlers ignore that setup. Choosing a source enables the receiving combo
 * and removes that person from it, and choosing a receiving person enables Continue. Continue's
 * click handler does all the database work, commits only after every step runs, and then closes
 * the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Reflection;
using System.Linq;
using System.Text;
using System.ServiceModel;

namespace ShepherdsStaffCentral
{
    public partial class frmA_CombineAttendanceUtility : Form
    {
        // Form Properties
        private bool SuspendDataSourceRefreshFlag { get; set; } = false;
        /// <summary>
        /// Connection string given by the caller; SetupUI and the Continue handler each open their
        /// own short-lived connection from it rather than holding one open for the life of the
        /// form.
        /// </summary>
        private string mstrConnectionString = string.Empty;

        #region Form-level Events
        /// <summary>
        /// Stores the connection string the dialog will use; nothing is read from the database
        /// until the Load event runs SetupUI.
        /// </summary>
        public frmA_CombineAttendanceUtility(string strConn)
        {
            mstrConnectionString = strConn;
            InitializeComponent();
        }

        private void frmA_CombineAttendanceUtility_Load(object sender, EventArgs e)
        {
            // Raising the flag first makes both SelectedIndexChanged handlers return without
            // acting while SetupUI fills the combos and resets their SelectedIndex to -1.
            // Otherwise those resets would enable the receiving combo or the Continue button
            // before the user picks anyone.
            SuspendDataSourceRefreshFlag = true;

            SetupUI();

            // Lowered only after setup so the user's first real selection is handled. SetupUI
            // catches and reports its own exceptions, so this line still runs when loading fails.
            SuspendDataSourceRefreshFlag = false;
        }
        #endregion

        #region UI Methods
        /// <summary>
        /// Fills both combos from the same membership list over one connection, then sorts them and
        /// clears their selections. Any exception goes to SS_ErrorHandling.ProcessError instead of
        /// propagating, and the cursor is restored in finally.
        /// </summary>
        public void SetupUI()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (OleDbConnection GoodConnection = new OleDbConnection(mstrConnectionString))
                {
                    GoodConnection.Open();

                    // The receiving combo stays disabled until a source person is chosen, matching
                    // the step order shown on the form.
                    cboReceivingAttendance.Enabled = false;

                    // Load Source Attendance combo
                    SS_UI.LoadCombo_WithRecords(in GoodConnection, ref cboSourceAttendance, (byte)SS_UI.CBOlist.Membership);

                    // Load Receiving Attendance combo
                    SS_UI.LoadCombo_WithRecords(in GoodConnection, ref cboReceivingAttendance, (byte)SS_UI.CBOlist.Membership);

                    // With Sorted on, both lists show the same order, and the items that the
                    // source handler later adds back to the receiving combo are placed in order as
                    // well.
                    cboSourceAttendance.Sorted = true;
                    cboReceivingAttendance.Sorted = true;

                    // Starting with no selection makes the user pick both people; the Load flag
                    // keeps these resets from triggering the selection handlers.
                    cboSourceAttendance.SelectedIndex = -1;
                    cboReceivingAttendance.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Keeps the chosen source person out of the receiving list. On a source pick while no
        /// receiving person is chosen, it unlocks the receiving combo and removes the chosen item
        /// from it. When a receiving person is already picked and matches the new source by
        /// SelectedValue, the receiving list is rebuilt from the source items minus the new source.
        /// </summary>
        private void cboSourceAttendance_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!SuspendDataSourceRefreshFlag)
            {
                // A negative index means no receiving person has been chosen yet.
                if (cboReceivingAttendance.SelectedIndex < 0)
                {
                    cboReceivingAttendance.Enabled = true;
                    cboReceivingAttendance.Items.Remove(cboSourceAttendance.SelectedItem);
                }
                else
                {
                    if (cboSourceAttendance.SelectedValue == cboReceivingAttendance.SelectedValue)
                    {
                        // The receiving selection is cleared before its items, so the user has to
                        // choose a receiving person again after this rebuild.
                        cboReceivingAttendance.SelectedIndex = -1;
                        cboReceivingAttendance.Items.Clear();

                        // Copies every source item, including any removed from the receiving list
                        // earlier, so the list is complete again before the new source is taken
                        // out.
                        foreach (object objItem in cboSourceAttendance.Items)
                        {
                            cboReceivingAttendance.Items.Add(objItem);
                        }
                        cboReceivingAttendance.Items.Remove(cboSourceAttendance.SelectedItem);
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and hands Cancel to the caller; no
            // database work has happened at this point.
            DialogResult = DialogResult.Cancel;
        }

        private void cboReceivingAttendance_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any receiving selection change outside setup enables Continue; nothing in this form
            // disables the button again.
            if (!SuspendDataSourceRefreshFlag)
            {
                btnCombineAttendance.Enabled = true;
            }
        }

        /// <summary>
        /// Runs every change inside one transaction on a fresh connection, in this order:
        /// attendance detail rows, event enrollments, enrollee counts, yearly summaries, then the
        /// audit log entry. Commit is the last statement in the using block, so an exception at any
        /// step skips it and goes to the catch block. The finally block sets DialogResult to OK in
        /// every case.
        /// </summary>
        private void btnCombineAttendance_Click(object sender, EventArgs e)
        {
            try
            {
                // When the flag is set no database work runs, but finally still closes the dialog
                // with OK.
                if (!SuspendDataSourceRefreshFlag)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    using (OleDbConnection GoodConnection = new OleDbConnection(mstrConnectionString))
                    {
                        GoodConnection.Open();
                        // Every command below is created with this transaction, because OleDb
                        // refuses to run a command on a connection with a pending local
                        // transaction unless the command is enlisted in it.
                        OleDbTransaction CombTransaction = GoodConnection.BeginTransaction();

                        // Each combo item is an SS_Data.SS_KeyValuePair whose Key is the person
                        // ID. With no selection the cast yields null and reading Key throws, which
                        // sends control to the catch block before anything is written.
                        int intReceivingPerson = ((SS_Data.SS_KeyValuePair)cboReceivingAttendance.SelectedItem).Key;
                        int intSourcePerson = ((SS_Data.SS_KeyValuePair)cboSourceAttendance.SelectedItem).Key;

                        // Reassigns every attendance detail row outright, since these rows need no
                        // merging. OleDb binds parameters by position, not by name, so each
                        // AddWithValue must follow the order in which the placeholders appear in
                        // the SQL text.
                        OleDbCommand GoodCommand = new OleDbCommand("UPDATE " + SS_DB.T_AttendanceDetail + " SET PersonID = @ReceivingPerson WHERE PersonID = @SourcePerson", GoodConnection, CombTransaction);

                        GoodCommand.Parameters.AddWithValue("@ReceivingPerson", intReceivingPerson);
                        GoodCommand.Parameters.AddWithValue("@SourcePerson", intSourcePerson);
                        GoodCommand.ExecuteNonQuery();
                        // Parameters are cleared after each statement because the same command
                        // object is reused with new SQL.
                        GoodCommand.Parameters.Clear();

                        // Moves only the enrollments for events the receiving person is not
                        // already enrolled in, so no event ends up listing the receiving person
                        // twice.
                        GoodCommand.CommandText = "UPDATE " + SS_DB.T_EventEnrollee + " SET EnrolleeID = @ReceivingPerson WHERE EnrolleeID = @SourcePerson AND EventID NOT IN (SELECT EventID FROM " + SS_DB.T_EventEnrollee + " WHERE EnrolleeID = @ReceivingPerson)";

                        GoodCommand.Parameters.AddWithValue("@ReceivingPerson", intReceivingPerson);
                        GoodCommand.Parameters.AddWithValue("@SourcePerson", intSourcePerson);
                        GoodCommand.ExecuteNonQuery();
                        GoodCommand.Parameters.Clear();

                        // The source enrollments still left are for events both people shared;
                        // they are deleted because the receiving person already holds an
                        // enrollment there.
                        GoodCommand.CommandText = "DELETE * FROM " + SS_DB.T_EventEnrollee + " WHERE EnrolleeID = @SourcePerson";

                        GoodCommand.Parameters.AddWithValue("@SourcePerson", intSourcePerson);
                        GoodCommand.ExecuteNonQuery();

                        /*
                         * The following logic is added because it is possible that the enrollees have been removed from some attendance records
                         * after it was combined.
                         * 
                         * From here until the matching End Logic comment, care needs to be taken.
                         * 
                         * This logic is used to update that field, EnrolleeCount, in the T_AttendanceEvent table.
                         * That field is update to have the newly combined value.
                         * 
                         * This will insure that all associated information with the event remain intact.
                         * 
                         */

                        // Create the dictionary that will hold the event ID as the Key, and the enrollee as the value.
                        Dictionary<int, int> dicList = new Dictionary<int, int>();

                        // Create the variables that will hold the data while looping through the rows by EventID.
                        int intCurrentEvent = 0;
                        // Counting relies on the ORDER BY EventID, because each event's rows then
                        // arrive as one unbroken run. That way every key is added to the
                        // dictionary once and Add never meets a duplicate. An intCurrentEvent of 0
                        // means no row has been seen yet.
                        int intTotalEnrollees = 0;

                        // Execute the query to gather all the rows of the event enrollees table, ordered by the EventID
                        GoodCommand.Parameters.Clear();
                        // Only events that still have at least one enrollee row get an entry, so
                        // only their counts are rewritten. When the table has no rows the loop
                        // never runs, and the final Add stores key 0 with a count of 0.
                        GoodCommand.CommandText = "SELECT * FROM " + SS_DB.T_EventEnrollee + " ORDER BY EventID ASC";
                        using (OleDbDataReader GoodReader = GoodCommand.ExecuteReader())
                        {
                            // For rows with EventIDs 4, 4, 7: the first row only sets the current
                            // event to 4 with a count of 1, and the second raises the count to 2.
                            // The third sees 7, stores (4, 2), resets and counts 7 as 1. The Add
                            // after the loop then stores (7, 1).
                            while (GoodReader.Read())
                            {
                                // When the event changes, store the count of the previous event and start counting again.
                                if (Int32.Parse(GoodReader["EventID"].ToString()) != intCurrentEvent && intCurrentEvent != 0)
                                {
                                    dicList.Add(intCurrentEvent, intTotalEnrollees);
                                    intTotalEnrollees = 0;
                                }

                                intCurrentEvent = Int32.Parse(GoodReader["EventID"].ToString());
                                intTotalEnrollees++;
                            }

                            // Pick up the last record.
                            dicList.Add(intCurrentEvent, intTotalEnrollees);
                        }

                        // Loop over the dictionary.
                        foreach (KeyValuePair<Int32, Int32> pair in dicList)
                        {
                            // Each counted event gets its EnrolleeCount overwritten with the fresh
                            // value; both values are passed as strings and bound by position,
                            // count first, then EventID.
                            GoodCommand.Parameters.Clear();
                            GoodCommand.CommandText = "UPDATE [" + SS_DB.T_AttendanceEvent + "]" + " SET " + SS_DB.F_Event_EnrolleeCount + " = " + "@intTotalEnrollees" + " WHERE EventID = " + "@intCurrentEvent";

                            GoodCommand.Parameters.AddWithValue("@intTotalEnrollees", pair.Value.ToString());
                            GoodCommand.Parameters.AddWithValue("@intCurrentEvent", pair.Key.ToString());

                            GoodCommand.ExecuteNonQuery();
                        }

                        // END EVENT ENROLLEE LOGIC //

                        int intYearSource = 0;
                        // A year of 0 means that person's reader has run out of rows in the merge
                        // below.
                        int intYearReceiving = 0;

                        GoodCommand.Parameters.Clear();
                        // Both people's summary rows are read in ascending year order, so the loop
                        // below can walk them side by side like a merge, comparing the current
                        // year from each.
                        GoodCommand.CommandText = "SELECT * FROM " + SS_DB.T_AttendanceSummary + " WHERE PersonID = @SourcePerson " + "ORDER BY [" + SS_DB.F_AttendanceSummary_Year + "] ASC";
                        GoodCommand.Parameters.AddWithValue("@SourcePerson", intSourcePerson);
                        using (OleDbDataReader rdrSourceYear = GoodCommand.ExecuteReader())
                        {
                            // The second reader needs its own command because the first reader is
                            // still open on GoodCommand.
                            OleDbCommand cmdReceivingYear = new OleDbCommand("SELECT * FROM " + SS_DB.T_AttendanceSummary + " WHERE PersonID =  @ReceivingPerson ORDER BY [" + SS_DB.F_AttendanceSummary_Year + "] ASC", GoodConnection, CombTransaction);
                            cmdReceivingYear.Parameters.AddWithValue("@ReceivingPerson", intReceivingPerson);
                            using (OleDbDataReader rdrReceivingYear = cmdReceivingYear.ExecuteReader())
                            {
                                // Each flag means "read the next row from this person's reader on
                                // the next pass"; both start true so the first pass loads a year
                                // from each side.
                                bool blnReceivingFirst = true;
                                bool blnSourceFirst = true;

                                // Cycle through each year in each person's record
                                do
                                {
                                    // Example with source years 2019, 2021 and receiving years
                                    // 2020, 2021. Pass one reads 2020 and 2019 and moves 2019.
                                    // Pass two reads only source 2021; since 2021 is above 2020,
                                    // it advances the receiving side with no change. Pass three
                                    // reads receiving 2021 and combines 2021. Pass four reads
                                    // nothing on either side, gets 0 and 0, and stops.
                                    if (blnReceivingFirst)
                                    {
                                        if (rdrReceivingYear.Read())
                                        {
                                            intYearReceiving = Int32.Parse(rdrReceivingYear[SS_DB.F_AttendanceSummary_Year].ToString());
                                        }
                                        else
                                        {
                                            // A reader with no more rows reports year 0, which the
                                            // case checks below treat as the end of that list.
                                            intYearReceiving = 0;
                                        }
                                    }

                                    if (blnSourceFirst)
                                    {
                                        if (rdrSourceYear.Read())
                                        {
                                            intYearSource = Int32.Parse(rdrSourceYear[SS_DB.F_AttendanceSummary_Year].ToString());
                                        }
                                        else
                                        {
                                            intYearSource = 0;
                                        }
                                    }

                                    // If Year receving is equal to year source
                                    if (intYearReceiving == intYearSource && intYearSource > 0 && intYearReceiving > 0)
                                    {
                                        // Same year on both sides: this year is combined below,
                                        // and both readers advance afterward.
                                        blnReceivingFirst = true;
                                        blnSourceFirst = true;
                                    }
                                    // This will occur when the source person has a year that the receiving person does not
                                    else if (intYearReceiving > intYearSource && intYearSource != 0)
                                    {
                                        // The source year is lower, so the receiving person has no
                                        // row for it: the source row is moved below and only the
                                        // source reader advances.
                                        blnSourceFirst = true;
                                        blnReceivingFirst = false;
                                    }
                                    // This will occur when the receiving person has attendance in a year that the source person does not
                                    else if (intYearSource > intYearReceiving && intYearReceiving != 0)
                                    {
                                        // The receiving year is lower, so that year exists only
                                        // for the receiving person and stays untouched; only the
                                        // receiving reader advances.
                                        blnSourceFirst = false;
                                        blnReceivingFirst = true;
                                    }
                                    // If source year is 0, receving is not, then we are at the end of the source list
                                    else if (intYearReceiving != 0 && intYearSource == 0)
                                    {
                                        // The source list is finished, so the remaining receiving
                                        // years are stepped over with no change.
                                        blnSourceFirst = false;
                                        blnReceivingFirst = true;
                                    }
                                    // If receiving year is 0 and source year is not, then we are at the end of the receiving list
                                    else if (intYearSource != 0 && intYearReceiving == 0)
                                    {
                                        // The receiving list is finished, so each remaining source
                                        // year is moved as it is read.
                                        blnSourceFirst = true;
                                        blnReceivingFirst = false;
                                    }
                                    // if both source and receiving are zero, then we are at the end of the list
                                    else
                                    {
                                        // Both lists are finished and the loop ends.
                                        blnSourceFirst = false;
                                        blnReceivingFirst = false;
                                    }

                                    // The flags set above name the next reads and also pick the
                                    // action for the current year. A receiving-only advance does
                                    // nothing, a source-only advance moves the source row, and
                                    // advancing both merges the two rows.
                                    if (blnReceivingFirst | blnSourceFirst)
                                    {
                                        if (!blnReceivingFirst)
                                        {
                                            // Moving reassigns the source row's PersonID for that
                                            // year, then stamps the revision time. The second
                                            // UPDATE finds the row under the receiving person
                                            // because the first has already run.
                                            OleDbCommand cmdMoveAttend = new OleDbCommand("UPDATE " + SS_DB.T_AttendanceSummary + " SET PersonID = @ReceivingPerson WHERE PersonID = @SourcePerson AND " + SS_DB.F_AttendanceSummary_Year + " = @intYearSource", GoodConnection, CombTransaction);

                                            cmdMoveAttend.Parameters.AddWithValue("@ReceivingPerson", intReceivingPerson);
                                            cmdMoveAttend.Parameters.AddWithValue("@SourcePerson", intSourcePerson);
                                            cmdMoveAttend.Parameters.AddWithValue("@intYearSource", intYearSource);
                                            cmdMoveAttend.ExecuteNonQuery();

                                            cmdMoveAttend.Parameters.Clear();
                                            cmdMoveAttend.CommandText = "UPDATE " + SS_DB.T_AttendanceSummary + " SET " + SS_DB.F_AttendanceSummary_RevisionDateTime + " = @Date WHERE PersonID = @ReceivingPerson AND " + SS_DB.F_AttendanceSummary_Year + " = @intYearSource";
                                            cmdMoveAttend.Parameters.AddWithValue("@Date", DateTime.Now.ToString());
                                            cmdMoveAttend.Parameters.AddWithValue("@ReceivingPerson", intReceivingPerson);
                                            cmdMoveAttend.Parameters.AddWithValue("@intYearSource", intYearSource);
                                            cmdMoveAttend.ExecuteNonQuery();
                                        }
                                        else if (blnReceivingFirst & blnSourceFirst)
                                        {

                                            /*
                                             * Must:
                                             *  Combine notes
                                             * 
                                             *  Select Attendance summary for the two by year
                                             *  Add totals
                                             *  Add Totaltype1 with totaltype1
                                             *  Add Totaltype2 with totaltype2
                                             *  Add totaltype3 with totaltype3
                                             *  Add totaltype4 with totaltype4
                                             *  Add Totaltype5 with totaltype5
                                             *  
                                             *  Add Type1Detail with type1detail
                                             *  Add Type2Detail with type2detail
                                             *  Add Type3Detail with type3detail
                                             *  Add Type4Detail with type4detail
                                             *  Add Type5Detail with type5detail
                                             * 
                                             *  Delete source person year record
                                             * 
                                             */

                                            string strNoteIDReceiving = "0";
                                            // Merging one shared year runs notes first, then the
                                            // overall total, then each of the five type totals and
                                            // detail strings. Last, the receiving row is stamped
                                            // and the source row deleted. Each note ID stays "0"
                                            // when no summary row is read for that person.
                                            string strNoteIDSource = "0";

                                            string strSourceRecordNote = string.Empty;
                                            string strReceivingRecordNote = string.Empty;

                                            // Grab the Note IDs for target and receiving person for this year so we can find out if we have notes to combine, or just to move
                                            // Grab the notes for the source person and target person for this year

                                            int intSummaryLoopingIndex;
                                            // Pass 0 reads the source person's NoteID and note
                                            // text, and pass 1 reads the receiving person's. A
                                            // missing note row leaves that text empty, which
                                            // decides the note handling below.
                                            for (intSummaryLoopingIndex = 0; intSummaryLoopingIndex < 2; intSummaryLoopingIndex++)
                                            {
                                                OleDbCommand cmdNote = new OleDbCommand(string.Empty, GoodConnection, CombTransaction);
                                                cmdNote.Parameters.Clear();

                                                if (intSummaryLoopingIndex == 0)
                                                {
                                                    cmdNote.CommandText = "SELECT NoteID FROM " + SS_DB.T_AttendanceSummary + " WHERE PersonID = @SourcePerson AND " + SS_DB.F_AttendanceSummary_Year + " = @intYearSource";

                                                    cmdNote.Parameters.AddWithValue("@SourcePerson", intSourcePerson);
                                                    cmdNote.Parameters.AddWithValue("@intYearSource", intYearSource);
                                                }
                                                else if (intSummaryLoopingIndex == 1)
                                                {
                                                    cmdNote.CommandText = "SELECT NoteID FROM " + SS_DB.T_AttendanceSummary + " WHERE PersonID = @ReceivingPerson AND " + SS_DB.F_AttendanceSummary_Year + " = @intYearSource";

                                                    cmdNote.Parameters.AddWithValue("@ReceivingPerson", intReceivingPerson);
                                                    cmdNote.Parameters.AddWithValue("@intYearSource", intYearSource);
                                                }
                                                using (OleDbDataReader rdrNote = cmdNote.ExecuteReader())
                                                {
                                                    while (rdrNote.Read())
                                                    {
                                                        if (intSummaryLoopingIndex == 0)
                                                        {
                                                            strNoteIDSource = rdrNote["NoteID"].ToString();
                                                        }
                                                        else if (intSummaryLoopingIndex == 1)
                                                        {
                                                            strNoteIDReceiving = rdrNote["NoteID"].ToString();
                                                        }
                                                    }
                                                }
                                                cmdNote.Parameters.Clear();

                                                if (intSummaryLoopingIndex == 0)
                                                {
                                                    cmdNote.CommandText = "SELECT * FROM " + SS_DB.T_Note + " WHERE NoteID = @strNoteIDSource";
                                                    cmdNote.Parameters.AddWithValue("@strNoteIDSource", strNoteIDSource);
                                                }
                                                else if (intSummaryLoopingIndex == 1)
                                                {
                                                    cmdNote.CommandText = "SELECT * FROM " + SS_DB.T_Note + " WHERE NoteID = @strNoteIDReceiving";
                                                    cmdNote.Parameters.AddWithValue("@strNoteIDReceiving", strNoteIDReceiving);
                                                }
                                                using (OleDbDataReader rdrNote = cmdNote.ExecuteReader())
                                                {
                                                    while (rdrNote.Read())
                                                    {
                                                        if (intSummaryLoopingIndex == 0)
                                                        {
                                                            strSourceRecordNote = rdrNote["Note"].ToString();
                                                        }
                                                        else if (intSummaryLoopingIndex == 1)
                                                        {
                                                            strReceivingRecordNote = rdrNote["Note"].ToString();
                                                        }
                                                    }
                                                }
                                                cmdNote.Dispose();
                                            }


                                            // Tracks whether the receiving note's revision time
                                            // gets stamped; only the case with no source note text
                                            // skips it.
                                            bool blnUpdateOldNote = true;

                                            if (strReceivingRecordNote == string.Empty && strSourceRecordNote != string.Empty)
                                            {
                                                // move from source record for this year attendance summary., leaving old note attached to the source person, year (if we don't overwrite it, fine)
                                                OleDbCommand cmdUpdateNoteID = new OleDbCommand("UPDATE " + SS_DB.T_AttendanceSummary + " SET NoteID = @strNoteIDSource WHERE PersonID = @ReceivingPerson AND " + SS_DB.F_AttendanceSummary_Year + " = @intYearSource", GoodConnection, CombTransaction);
                                                // The receiving row is pointed at the source's
                                                // existing note, so the note row is reused rather
                                                // than copied.
                                                cmdUpdateNoteID.Parameters.AddWithValue("@strNoteIDSource", strNoteIDSource);
                                                cmdUpdateNoteID.Parameters.AddWithValue("@ReceivingPerson", intReceivingPerson);
                                                cmdUpdateNoteID.Parameters.AddWithValue("@intYearSource", intYearSource);
                                                cmdUpdateNoteID.ExecuteNonQuery();
                                                cmdUpdateNoteID.Dispose();

                                            }
                                            else if (strSourceRecordNote == string.Empty)
                                            {
                                                // Just leave the receiving record as is, (it has a not the receving person) and leave the source person out.
                                                blnUpdateOldNote = false;
                                            }
                                            else
                                            {
                                                // Append the source note to the receiving note, then delete the source note.

                                                strReceivingRecordNote += "     " + strSourceRecordNote;
                                                // With receiving text "A" and source text "B", the
                                                // stored note becomes "A", five spaces, then "B";
                                                // the source note row is deleted only after this
                                                // update.
                                                OleDbCommand cmdCombineNote = new OleDbCommand("UPDATE " + SS_DB.T_Note + " SET " + SS_DB.F_Note_Note + " = @strReceivingRecordNote WHERE NoteID = @strNoteIDReceiving", GoodConnection, CombTransaction);
                                                cmdCombineNote.Parameters.AddWithValue("@strReceivingRecordNote", strReceivingRecordNote);
                                                cmdCombineNote.Parameters.AddWithValue("@strNoteIDReceiving", strNoteIDReceiving);
                                                cmdCombineNote.ExecuteNonQuery();

                                                cmdCombineNote.Parameters.Clear();
                                                cmdCombineNote.CommandText = "DELETE * FROM " + SS_DB.T_Note + " WHERE NoteID = @strNoteIDSource";
                                                cmdCombineNote.Parameters.AddWithValue("@strNoteIDSource", strNoteIDSource);
                                                cmdCombineNote.ExecuteNonQuery();
                                                cmdCombineNote.Dispose();
                                            }

                                            if (blnUpdateOldNote)
                                            {
                                                // Stamps the note whose ID was read from the
                                                // receiving row with the current time.
                                                OleDbCommand cmdUpdateNote = new OleDbCommand("UPDATE " + SS_DB.T_Note + " SET " + SS_DB.F_Note_RevisionDateTime + " = @dteNowCorrected WHERE NoteID = @strNoteIDReceiving", GoodConnection, CombTransaction);
                                                cmdUpdateNote.Parameters.AddWithValue("@dteNowCorrected", DateTime.Now.ToString());
                                                cmdUpdateNote.Parameters.AddWithValue("@strNoteIDReceiving", strNoteIDReceiving);
                                                cmdUpdateNote.ExecuteNonQuery();
                                                cmdUpdateNote.Dispose();
                                            }


                                            // intHolder[0] holds the source value and intHolder[1]
                                            // the receiving value; a person with no matching row
                                            // or a null Total contributes 0.
                                            int[] intHolder = new int[2];

                                            for (intSummaryLoopingIndex = 0; intSummaryLoopingIndex < 2; intSummaryLoopingIndex++)
                                            {
                                                OleDbCommand cmdSummaryNoteID = new OleDbCommand(string.Empty, GoodConnection, CombTransaction);

                                                if (intSummaryLoopingIndex == 0)
                                                {
                                                    cmdSummaryNoteID.CommandText = "SELECT " + SS_DB.F_AttendanceSummary_Total + " FROM " + SS_DB.T_AttendanceSummary + " WHERE PersonID = @SourcePerson AND " + SS_DB.F_AttendanceSummary_Year + " = @intYearSource";

                                                    cmdSummaryNoteID.Parameters.AddWithValue("@SourcePerson", intSourcePerson);
                                                    cmdSummaryNoteID.Parameters.AddWithValue("@intYearSource", intYearSource);
                                                }
                                                else
                                                {
                                                    cmdSummaryNoteID.CommandText = "SELECT " + SS_DB.F_AttendanceSummary_Total + " FROM " + SS_DB.T_AttendanceSummary + " WHERE PersonID = @ReceivingPerson AND " + SS_DB.F_AttendanceSummary_Year + " = @intYearSource";

                                                    cmdSummaryNoteID.Parameters.AddWithValue("@ReceivingPerson", intReceivingPerson);
                                                    cmdSummaryNoteID.Parameters.AddWithValue("@intYearSource", intYearSource);
                                                }
                                                using (OleDbDataReader rdrSummaryNoteID = cmdSummaryNoteID.ExecuteReader())
                                                {
                                                    while (rdrSummaryNoteID.Read())
                                                    {
                                                        if (rdrSummaryNoteID[SS_DB.F_AttendanceSummary_Total] != DBNull.Value)
                                                        {
                                                            intHolder[intSummaryLoopingIndex] = Int32.Parse(rdrSummaryNoteID[SS_DB.F_AttendanceSummary_Total].ToString());
                                                        }
                                                        else
                                                        {
                                                            intHolder[intSummaryLoopingIndex] = 0;
                                                        }
                                                    }
                                                }
                                                cmdSummaryNoteID.Dispose();
                                            }


                                            // For example, totals of 12 and 30 are written back to
                                            // the receiving row as 42.
                                            int intTotalFinal = intHolder[0] + intHolder[1];

                                            OleDbCommand cmdTotals = new OleDbCommand("UPDATE " + SS_DB.T_AttendanceSummary + " SET " + SS_DB.F_AttendanceSummary_Total + " = @intTotalFinal WHERE PersonID = @ReceivingPerson AND " + SS_DB.F_AttendanceSummary_Year + " = @intYearSource", GoodConnection, CombTransaction);

                                            cmdTotals.Parameters.AddWithValue("@intTotalFinal", intTotalFinal);
                                            cmdTotals.Parameters.AddWithValue("@ReceivingPerson", intReceivingPerson);
                                            cmdTotals.Parameters.AddWithValue("@intYearSource", intYearSource);
                                            cmdTotals.ExecuteNonQuery();
                                            cmdTotals.Dispose();



                                            int j;

                                            intSummaryLoopingIndex = 0;  // Summary records to combine in the graph, 1 for source record, one for receiving record
                                            intHolder[0] = 0;  // fields that hold the attendance type for source record, and receiving record.
                                            intHolder[1] = 0;

                                            j = 1;  // 1-5 for five types of attendance, each one is a total, and a 53 values detail string.

                                            // sbA[0] collects the source detail string and sbA[1]
                                            // the receiving one for the current type.
                                            StringBuilder[] sbA = new StringBuilder[2];
                                            sbA[0] = new StringBuilder();
                                            sbA[1] = new StringBuilder();

                                            // Runs once for each attendance type, j from 1 to 5.
                                            // Both rows are re-read each pass because the field
                                            // names are built from j.
                                            while (j < 6)
                                            {
                                                while (intSummaryLoopingIndex < 2)
                                                {


                                                    OleDbCommand cmdSummaryType = new OleDbCommand(string.Empty, GoodConnection, CombTransaction);
                                                    if (intSummaryLoopingIndex == 0)
                                                    {
                                                        cmdSummaryType.CommandText = "SELECT * FROM " + SS_DB.T_AttendanceSummary + " WHERE PersonID = @SourcePerson AND " + SS_DB.F_AttendanceSummary_Year + " = @intYearSource";

                                                        cmdSummaryType.Parameters.AddWithValue("@SourcePerson", intSourcePerson);
                                                        cmdSummaryType.Parameters.AddWithValue("@intYearSource", intYearSource);
                                                    }
                                                    else
                                                    {
                                                        cmdSummaryType.CommandText = "SELECT * FROM " + SS_DB.T_AttendanceSummary + " WHERE PersonID = @ReceivingPerson AND " + SS_DB.F_AttendanceSummary_Year + " = @intYearSource";

                                                        cmdSummaryType.Parameters.AddWithValue("@ReceivingPerson", intReceivingPerson);
                                                        cmdSummaryType.Parameters.AddWithValue("@intYearSource", intYearSource);
                                                    }
                                                    using (OleDbDataReader rdrSummaryTotalType = cmdSummaryType.ExecuteReader())
                                                    {
                                                        while (rdrSummaryTotalType.Read())
                                                        {
                                                            // A null TotalType value sets the holder to 0
                                                            // instead of adding to it.
                                                            if (rdrSummaryTotalType[SS_DB.F_AttendanceSummary_TotalType + j.ToString()] != DBNull.Value)
                                                            {
                                                                intHolder[intSummaryLoopingIndex] += Int32.Parse(rdrSummaryTotalType[SS_DB.F_AttendanceSummary_TotalType + j.ToString()].ToString());
                                                            }
                                                            else
                                                            {
                                                                intHolder[intSummaryLoopingIndex] = 0;
                                                            }

                                                            // A DBNull detail passes this check and becomes an
                                                            // empty string, which the padding fills with 53
                                                            // zeros. Any string shorter than 53 characters gets
                                                            // trailing zeros, so every position the digit loop
                                                            // reads exists.
                                                            if (rdrSummaryTotalType["Type" + j.ToString() + "Detail"] != null)
                                                            {
                                                                sbA[intSummaryLoopingIndex].Append(rdrSummaryTotalType["Type" + j.ToString() + "Detail"].ToString());
                                                                if (sbA[intSummaryLoopingIndex].Length < 53)
                                                                {
                                                                    sbA[intSummaryLoopingIndex].Append(new string('0', 53 - sbA[intSummaryLoopingIndex].Length));
                                                                }
                                                            }
                                                        }
                                                    }
                                                    cmdSummaryType.Dispose();

                                                    intSummaryLoopingIndex += 1;
                                                }
                                                intTotalFinal = 0;

                                                intTotalFinal = intHolder[0] + intHolder[1];

                                                // Writes the summed type total to the receiving row;
                                                // binding is positional, so the parameter names here
                                                // need not match the placeholders, only their order.
                                                OleDbCommand cmdTotalType = new OleDbCommand("UPDATE " + SS_DB.T_AttendanceSummary + " SET " + SS_DB.F_AttendanceSummary_TotalType + j.ToString() + " = @intTotalFinal WHERE PersonID = @ReceivingPerson AND " + SS_DB.F_AttendanceSummary_Year + " = @intYearSource", GoodConnection, CombTransaction);

                                                cmdTotalType.Parameters.AddWithValue("intTotalFinal", intTotalFinal);
                                                cmdTotalType.Parameters.AddWithValue("@ReceivingPerson", intReceivingPerson);
                                                cmdTotalType.Parameters.AddWithValue("intYearSource", intYearSource);
                                                cmdTotalType.ExecuteNonQuery();
                                                cmdTotalType.Dispose();

                                                // now we have overall totals for the year, both source and receiving are totaled up now.

                                                string strUpdateField;
                                                // Adds the two detail strings digit by digit across
                                                // the 53 positions and caps each sum at 9 so it
                                                // stays one character. Source "3" and receiving "4"
                                                // give "7", while "6" and "8" give 14, stored as
                                                // "9". A non-digit character makes Int32.Parse
                                                // throw, which ends the whole operation in the catch
                                                // block.
                                                for (int c = 0; c < 53; c++)
                                                {
                                                    strUpdateField = sbA[0].ToString().Substring(c, 1);
                                                    string strValue = sbA[1].ToString().Substring(c, 1);
                                                    strValue = (Int32.Parse(strValue) + Int32.Parse(strUpdateField)).ToString();
                                                    if (Int32.Parse(strValue) > 9)
                                                    {
                                                        strValue = "9";
                                                    }
                                                    sbA[1][c] = char.Parse(strValue);
                                                }

                                                // Only the first 53 positions were summed; any
                                                // characters past them in the receiving string are
                                                // written back as they were.
                                                strUpdateField = sbA[1].ToString();

                                                OleDbCommand cmdTotalDetail = new OleDbCommand("UPDATE " + SS_DB.T_AttendanceSummary + " SET Type" + j.ToString() + "Detail = @strTypeDetailString WHERE PersonID = @ReceivingPerson AND " + SS_DB.F_AttendanceSummary_Year + " = @intYearSource", GoodConnection, CombTransaction);

                                                cmdTotalDetail.Parameters.AddWithValue("@strTypeDetailString", strUpdateField);
                                                cmdTotalDetail.Parameters.AddWithValue("@ReceivingPerson", intReceivingPerson);
                                                cmdTotalDetail.Parameters.AddWithValue("@intYearSource", intYearSource);
                                                cmdTotalDetail.ExecuteNonQuery();
                                                cmdTotalDetail.Dispose();

                                                // Everything is reset so the next type starts from
                                                // empty strings, zero holders and the source pass.
                                                sbA[1].Clear();
                                                sbA[0].Clear();
                                                intHolder[0] = 0;
                                                intHolder[1] = 0;
                                                intSummaryLoopingIndex = 0;

                                                j += 1;
                                            }

                                            // After all five types, the receiving row is stamped
                                            // and the source row for this year deleted, leaving
                                            // that year only on the receiving person.
                                            OleDbCommand cmdDatestamp = new OleDbCommand("UPDATE " + SS_DB.T_AttendanceSummary + " SET " + SS_DB.F_AttendanceSummary_RevisionDateTime + " = @Date WHERE PersonID = @ReceivingPerson AND " + SS_DB.F_AttendanceSummary_Year + " = @intYearSource", GoodConnection, CombTransaction);
                                            cmdDatestamp.Parameters.AddWithValue("@Date", DateTime.Now.ToString());
                                            cmdDatestamp.Parameters.AddWithValue("@ReceivingPerson", intReceivingPerson);
                                            cmdDatestamp.Parameters.AddWithValue("@intYearSource", intYearSource);
                                            cmdDatestamp.ExecuteNonQuery();

                                            cmdDatestamp.Parameters.Clear();
                                            cmdDatestamp.CommandText = "DELETE * FROM " + SS_DB.T_AttendanceSummary + " WHERE PersonID = @SourcePerson AND " + SS_DB.F_AttendanceSummary_Year + " = @intYearSource";
                                            cmdDatestamp.Parameters.AddWithValue("@SourcePerson", intSourcePerson);
                                            cmdDatestamp.Parameters.AddWithValue("@intYearSource", intYearSource);
                                            cmdDatestamp.ExecuteNonQuery();

                                            cmdDatestamp.Dispose();

                                        }
                                    }

                                // Loop through until receiving or source says they are all done
                                } while (blnReceivingFirst | blnSourceFirst);
                            }

                            // Built from the combo display values; the audit log gets the text
                            // with "have been " removed, while the user sees the full sentence.
                            string strLogMessage = ((SS_Data.SS_KeyValuePair)cboSourceAttendance.SelectedItem).Value + "'s attendance records have been moved to " + ((SS_Data.SS_KeyValuePair)cboReceivingAttendance.SelectedItem).Value + "'s attendance records.";

                            // The audit entry is written before Commit, with the same connection
                            // and transaction passed along.
                            SS_Security.InsertAuditLogEntry(in GoodConnection, SS_Security.gAuditLog_Attendance, strLogMessage.Replace("have been ", ""), MethodBase.GetCurrentMethod().Name, CombTransaction);

                            // The success message is shown before Commit runs.
                            SS_Messaging.DisplayInfoMsg(strLogMessage, SS_Messaging.Msg_Success);
                        }
                        // Reached only if every statement above ran without an exception; it sits
                        // inside the connection's using block so it runs before the connection is
                        // disposed.
                        CombTransaction.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from any step, including Commit itself, are reported here; Commit is
                // skipped on any earlier failure, so those changes are never committed.
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                // Set in finally, so the dialog closes with OK even when the combine failed or was
                // skipped.
                DialogResult = DialogResult.OK;
            }
        }
        #endregion

        #region Command Button Events
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help topic for this utility.
            SS_Help.LaunchHelp(SS_Help.WebHelpID_A_CombineAttendance);
        }
        #endregion
    }
}
