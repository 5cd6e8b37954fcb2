/*
 * Runs a dialog that adds, edits or copies one attendance detail row, which ties a person, an
 * event and a date to five attendance type flags and a visitor mark. On Load, SetupUI fills the
 * person and event combos. By mode it then either blanks or reads the record into two
 * Cls_AttendanceDetail instances: one receives the form's values, and the other is the snapshot
 * that HaveAnyChangesBeenMade and the edit audit text compare against.
 * SuspendDataSourceRefreshFlag stays true for all of SetupUI, so control events raised while
 * loading neither show the save icon nor clear the type boxes. Choosing an event reads which of
 * the five types it uses and reshapes the type panel to match. Save runs ValidateData, the change
 * check and SaveData on one open connection, then either closes with OK or, under Add Multiple,
 * resets the form for the next person.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_Email;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Help;
using static ShepherdsStaffCentral.SS_Messaging;
using static ShepherdsStaffCentral.SS_Project.Cls_Project;
using static ShepherdsStaffCentral.SS_Security;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_DB;

namespace ShepherdsStaffCentral
{
    public partial class frmA_AttendanceDetailAddEditCopy : Form
    {
        /// <summary>
        /// Working copy of the record; SaveData fills it from the controls before it is written.
        /// </summary>
        Cls_AttendanceDetail clsAttendanceDetail = new Cls_AttendanceDetail();
        /// <summary>
        /// Snapshot of the record as loaded, or blank for an add. HaveAnyChangesBeenMade compares
        /// the form against it, and the Edit path passes it alongside the new values and uses its
        /// date in the audit text.
        /// </summary>
        Cls_AttendanceDetail clsOLDAttendanceDetail = new Cls_AttendanceDetail();

        /// <summary>
        /// ID of the record being edited or copied. After a single Add it is replaced with the new
        /// row's ID, looked up by person, event and date.
        /// </summary>
        public int RecordID { get; set; }
        /// <summary>
        /// Holds a SS_UI.AddEditMode value as a byte. Copy mode is switched to Add inside SetupUI
        /// once the source record is loaded, so SaveData only ever sees Add or Edit.
        /// </summary>
        public byte AddEditMode { get; set; }
        /// <summary>
        /// True only while SetupUI runs. The handlers check it to tell values set by code during
        /// loading apart from user edits.
        /// </summary>
        public bool SuspendDataSourceRefreshFlag { get; set; }
        /// <summary>
        /// Only ever set to Copy, in SetupUI. It keeps the Cancel prompt active for a copy even
        /// when nothing was edited.
        /// </summary>
        public byte OriginalAddEditMode { get; set; }
        /// <summary>
        /// Person and event display names captured right after an Edit load, so the audit entry can
        /// name the record as it was before the edit.
        /// </summary>
        public string OriginalPersonName { get; set; }
        public string OriginalEventName { get; set; }
        /// <summary>
        /// Set true by a save, a changed note ID, or any user edit that reaches TryShowSaveIcon. It
        /// is never reset to false after construction.
        /// </summary>
        public bool HasDataChanged { get; set; }


        /// <summary>
        /// Only stores the ID and mode. All loading waits for the Load event, so the controls exist
        /// before SetupUI touches them.
        /// </summary>
        public frmA_AttendanceDetailAddEditCopy(int intRecordIDfromFormCall, byte bytAddEditModefromFormCall)
        {
            // The ID is only read for Edit and Copy; for Add it is only replaced once a single
            // save succeeds.
            RecordID     = intRecordIDfromFormCall;
            AddEditMode  = bytAddEditModefromFormCall;
            HasDataChanged = false;

            // Designer setup must run here before Load, because it wires the person, event and
            // date handlers that SetupUI relies on.
            InitializeComponent();
        }

        /*===================================================================================================*/

        private void frmA_AttendanceDetailAddEditCopy_Load(object sender, EventArgs e)
        {
            /* To prevent having to check for variable content all the time. */
            SuspendDataSourceRefreshFlag = true;

            // Any event this triggers, such as combo selection, check changes or date text, runs
            // with the flag set.
            SetupUI();

            // From here on, every control change counts as a user edit.
            SuspendDataSourceRefreshFlag = false;
        }

        /*===================================================================================================*/

        private void frmA_AttendanceDetailAddEditCopy_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown, after the form is on screen, not in Load.
            lblPerson.Focus();
        }

        /*===================================================================================================*/

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // A copy is treated as changed even with no edits, because closing it discards a new
            // record the user has not saved yet.
            if (HaveAnyChangesBeenMade(clsOLDAttendanceDetail) || OriginalAddEditMode == (byte)SS_UI.AddEditMode.Copy)
            {
                // "Finish" is set only after an Add Multiple save, when the entries already saved
                // leave nothing pending to discard.
                if (btnCancel.Text != "Finish")
                {
                    if (DoYouWantToDiscardChanges())
                        DialogResult = DialogResult.Cancel;
                    else
                    {
                        // btnCancel carries DialogResult.Cancel from the designer, so setting None
                        // here is what keeps the dialog open when the user declines to discard.
                        DialogResult = DialogResult.None;
                        return;
                    }
                }
            }

            // Reached with no changes, after a confirmed discard, or in the Finish state.
            DialogResult = DialogResult.Cancel;
        }

        /*===================================================================================================*/

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The connection is opened once and shared by validation, the save transaction and
                // the ID lookup that follows.
                Cursor.Current = Cursors.WaitCursor;
                using (OleDbConnection cnn = new OleDbConnection(DbConnString))
                {
                    cnn.Open();

                    // ValidateData shows its own message on failure, so a false here leaves the
                    // form open without further notice.
                    if (ValidateData(cnn))
                    {
                        // A valid form that matches the snapshot has nothing to write, so the else
                        // branch closes the dialog as a Cancel rather than saving.
                        if (HaveAnyChangesBeenMade(clsOLDAttendanceDetail))
                        {
                            if (SaveData(cnn))
                            {
                                /* Clear the Note icon. */
                                btnNote.Image = null;

                                // Tells the caller that data was written, even if the dialog is
                                // later left through Finish.
                                HasDataChanged = true;

                                if (!chkAddMultiple.Checked)
                                {
                                    // Only a fresh Add needs the new ID. Validation has already
                                    // rejected a second row with the same person, event and date,
                                    // so that triple finds the row just written.
                                    if (AddEditMode == (byte)SS_UI.AddEditMode.Add)
                                        RecordID = clsAttendanceDetail.GetAttendanceDetailID(cnn, clsAttendanceDetail.PersonID, clsAttendanceDetail.EventID, clsAttendanceDetail.Date, null, 0);

                                    DialogResult = DialogResult.OK;
                                }
                                else
                                {
                                    // Resetting both instances makes the next entry compare
                                    // against blank values. The event, date and types kept on
                                    // screen therefore count as changes for the next save, and the
                                    // note ID is not carried over.
                                    clsOLDAttendanceDetail.InitializeClassMembers();
                                    clsAttendanceDetail.InitializeClassMembers();

                                    /* Make some small changes for the "next set of entries. */
                                    cboPersonNames.SelectedIndex = -1;
                                    // Clearing the person above leaves the event, date and types
                                    // in place, so only a new person has to be chosen before
                                    // saving again.
                                    btnSave.Image = Properties.Resources.Save_16x;
                                    // Switches the Cancel button to closing without the discard
                                    // prompt, since the saved entries stay saved.
                                    btnCancel.Text = "Finish";
                                }
                            }
                        }
                        else
                            DialogResult = DialogResult.Cancel;
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Errors here, including those raised inside ValidateData, are reported and leave
                // the form open.
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
            finally
            {
                // Resets the cursor on every path, including the early exits inside the try.
                Cursor.Current = Cursors.Default;
            }
        }

        /*===================================================================================================*/

        private void btnNote_Click(object sender, EventArgs e)
        {
            // Kept so a changed note ID can be detected after the note form returns.
            int intNoteID = clsAttendanceDetail.NoteID;

            // The current mode and RecordID are passed along; in Add mode RecordID has not yet
            // been set from a saved row.
            clsAttendanceDetail.NoteID = ShowNoteForm(this, clsAttendanceDetail.NoteID, ref btnNote, AddEditMode, "AttendanceDetailID", T_AttendanceDetail, RecordID);
            
            // Only a different note ID counts as a change; editing the text of the same note does
            // not set the flag here.
            if (clsAttendanceDetail.NoteID != intNoteID)
            {
                HasDataChanged = true;
            }
        }

        /*===================================================================================================*/

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help topic for this dialog.
            LaunchHelp(WebHelpID_A_Detail);
        }

        /*===================================================================================================*/

        private void cboEventNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Selecting an event while loading must not count as an edit.
                if (!SuspendDataSourceRefreshFlag)
                {
                    TryShowSaveIcon();
                }

                // In Add mode during loading, EventID is forced to 0 even if the combo has a
                // selection. The type query below is then skipped and no type boxes are
                // pre-checked for a blank record. In Edit and Copy the loaded record's event is
                // taken even during loading.
                if (cboEventNames.SelectedIndex > -1 && (AddEditMode == (byte)SS_UI.AddEditMode.Edit || AddEditMode == (byte)SS_UI.AddEditMode.Copy || !SuspendDataSourceRefreshFlag))
                {
                    clsAttendanceDetail.EventID = ((SS_KeyValuePair)cboEventNames.SelectedItem).Key;
                }
                else
                {
                    // Clearing the event also skips the type and date lookups below.
                    clsAttendanceDetail.EventID = 0;
                }

                if (clsAttendanceDetail.EventID != 0)
                {
                    using (OleDbConnection cnn = new OleDbConnection(DbConnString))
                    {
                        cnn.Open();

                        // OleDb binds parameters by position, not by name, so the placeholder name
                        // only has to line up with the single AddWithValue that follows.
                        OleDbCommand cmd = new OleDbCommand("SELECT Type1, Type2, Type3, Type4, Type5 FROM " + T_AttendanceEvent + " WHERE EventID = @intEventID", cnn);
                        cmd.Parameters.AddWithValue("@intEventID", clsAttendanceDetail.EventID);
                        // SingleRow plus the while loop reads at most one event row; an unknown
                        // EventID leaves the panel as it was.
                        using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow))
                        {
                            while (dr.Read())
                            {
                                // A DBNull in any of these columns makes the bool cast throw,
                                // which the catch below reports.
                                bool[] AttendanceTypeUsage = new bool[]
                                {
                                    (bool)dr["Type1"],
                                    (bool)dr["Type2"],
                                    (bool)dr["Type3"],
                                    (bool)dr["Type4"],
                                    (bool)dr["Type5"]
                                };

                                // The count of used types decides below whether the user has to
                                // choose a type at all.
                                int intTypesUsedCount = 0;
                                foreach (bool blnUsed in AttendanceTypeUsage)
                                {
                                    if (blnUsed)
                                        intTypesUsedCount++;
                                }

                                /* Reposition the checkboxes in the panel as necessary for Usage Types. */
                                SetControlLocationInPanel(SetControlLocationInPanel(SetControlLocationInPanel(SetControlLocationInPanel(SetControlLocationInPanel(new bool[]{false, false, false, false, false}, chkType1, AttendanceTypeUsage[0], 15, 12, (12 + 14)), chkType2, AttendanceTypeUsage[1], 15, 12, (12 + 14)), chkType3, AttendanceTypeUsage[2], 15, 12, (12 + 14)), chkType4, AttendanceTypeUsage[3], 15, 12, (12 + 14)), chkType5, AttendanceTypeUsage[4], 15, 12, (12 + 14));

                                // While loading, the boxes show the stored record and the visitor
                                // mark. After a user changes the event, the boxes are cleared so
                                // choices made for the previous event are not carried over. The
                                // visitor box is left as it was.
                                if (SuspendDataSourceRefreshFlag)
                                {
                                    chkType1.Checked = clsAttendanceDetail.Type1;
                                    chkType2.Checked = clsAttendanceDetail.Type2;
                                    chkType3.Checked = clsAttendanceDetail.Type3;
                                    chkType4.Checked = clsAttendanceDetail.Type4;
                                    chkType5.Checked = clsAttendanceDetail.Type5;
                                    chkVisitor.Checked = (clsAttendanceDetail.Visitor == "V");
                                }
                                else
                                {
                                    /* Initialize the checkboxes. */
                                    chkType1.Checked = false;
                                    chkType2.Checked = false;
                                    chkType3.Checked = false;
                                    chkType4.Checked = false;
                                    chkType5.Checked = false;
                                }

                                // With exactly one used type the panel and its label are hidden.
                                // With zero or several types they are shown.
                                pnlAttendanceTypes.Visible = !(intTypesUsedCount == 1);
                                pnlAttendanceTypes.Enabled = !(intTypesUsedCount == 1);
                                lblAttendanceTypes.Visible = !(intTypesUsedCount == 1);
                                // Checking the single used type automatically lets ValidateData's
                                // "at least one type" rule pass without the user seeing the boxes.
                                if (intTypesUsedCount == 1)
                                {
                                    chkType1.Checked = AttendanceTypeUsage[0];
                                    chkType2.Checked = AttendanceTypeUsage[1];
                                    chkType3.Checked = AttendanceTypeUsage[2];
                                    chkType4.Checked = AttendanceTypeUsage[3];
                                    chkType5.Checked = AttendanceTypeUsage[4];
                                }

                                // Height is 22 plus 26 per shown box. For example, 2 types give 22
                                // + 52 = 74 and 5 give 152. The 26 matches the designer's box
                                // positions (Y 12, 38, 64, 90, 116). The default covers 0 and 1
                                // types and keeps the full 152-pixel designer height.
                                switch (intTypesUsedCount)
                                {
                                    /* Pertinent to the Types n checkbox positions, and checkbox interval = 26. */
                                    case 2:
                                        pnlAttendanceTypes.Size = new Size(247, 22 + (26 * 2));
                                        break;
                                    case 3:
                                        pnlAttendanceTypes.Size = new Size(247, 22 + (26 * 3));
                                        break;
                                    case 4:
                                        pnlAttendanceTypes.Size = new Size(247, 22 + (26 * 4));
                                        break;
                                    case 5:
                                        pnlAttendanceTypes.Size = new Size(247, 22 + (26 * 5));
                                        break;
                                    default:
                                        pnlAttendanceTypes.Size = new Size(247, 22 + (26 * 5));
                                        break;
                                }
                            }
                        }

                        /* Get the most recent date for the event, but only when working with an add. */
                        if (!SuspendDataSourceRefreshFlag && AddEditMode == (byte)SS_UI.AddEditMode.Add)
                        {
                            // The same command object is reused for the date lookup, so the old
                            // parameter must be cleared before the new one is added.
                            cmd.Parameters.Clear();
                            cmd.CommandText = "SELECT MAX([" + F_AttEventSummaryByDate_Date + "]) FROM " + T_AttEventSummaryByDate + " WHERE EventID = @intEventID";
                            cmd.Parameters.AddWithValue("@intEventID", clsAttendanceDetail.EventID);

                            using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow))
                            {
                                while (dr.Read())
                                {
                                    // With no summary rows, MAX returns NULL, whose string form
                                    // fails TryParse, so the date box is left unchanged. Because
                                    // Copy turns into Add after loading, a copy also takes this
                                    // default when its event is changed.
                                    if (DateTime.TryParse(dr[0].ToString(), out DateTime dtmMaxDateForEvent))
                                    {
                                        ctlDatebox1.DateBoxText = dtmMaxDateForEvent.ToShortDateString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The cursor is reset before the error is shown.
                Cursor.Current = Cursors.Default;
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        /*===================================================================================================*/

        private void cboPersonNames_KeyDown(object sender, KeyEventArgs e)
        {
            /* So the picker doesn't update the combo note when using the arrow keys. */
            e.Handled = true;
        }

        /*===================================================================================================*/

        private void cboPersonNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Like the other control handlers, this does nothing while SetupUI is running.
            TryShowSaveIcon();
        }

        /*===================================================================================================*/

        private void ctlDatebox1_DateBox_TextChanged(object sender, EventArgs e)
        {
            TryShowSaveIcon();
        }

        /*===================================================================================================*/

        public bool HaveAnyChangesBeenMade(Cls_AttendanceDetail cls)
        {
            // An unparseable or blank date box compares as null, matching a record with no date.
            DateTime? dtmNullableDate = new DateTime?();
            string strVisitor = string.Empty;

            if (TypeExtensions.IsDate(ctlDatebox1.DateBoxText))
            {
                dtmNullableDate = Convert.ToDateTime(ctlDatebox1.DateBoxText);
            }

            // The visitor mark is stored as "V" or an empty string, so the checkbox is turned into
            // the same form before comparing.
            if (chkVisitor.Checked)
                strVisitor = "V";

            // The four branches cover every combination of selected and unselected combos. An
            // empty combo stands for ID 0, so a blank snapshot with nothing selected does not
            // count as a change.
            if (cboPersonNames.SelectedIndex > -1 && cboEventNames.SelectedIndex > -1)
            {
                // For example, snapshot PersonID 12 and a selected person with Key 12 pass this
                // test; any other key returns true at once.
                if (cls.PersonID != ((SS_KeyValuePair)cboPersonNames.SelectedItem).Key ||
                    cls.EventID != ((SS_KeyValuePair)cboEventNames.SelectedItem).Key)
                    return true;
            }
            else if (cboPersonNames.SelectedIndex > -1 && cboEventNames.SelectedIndex < 0)
            {
                if (cls.PersonID != ((SS_KeyValuePair)cboPersonNames.SelectedItem).Key ||
                    cls.EventID != 0)
                    return true;
            }
            else if (cboPersonNames.SelectedIndex < 0 && cboEventNames.SelectedIndex > -1)
            {
                if (cls.PersonID != 0 ||
                    cls.EventID != ((SS_KeyValuePair)cboEventNames.SelectedItem).Key)
                    return true;
            }
            else
            {
                if (cls.PersonID != 0 ||
                    cls.EventID != 0)
                    return true;
            }

            // This changes the passed object: a null or whitespace Visitor becomes empty, so it
            // compares equal to an unchecked box.
            if (TypeExtensions.IsBlankEmptyOrWhiteSpace(cls.Visitor))
                cls.Visitor = string.Empty;

            /* Check the remaining fields. */
            if (cls.Date != dtmNullableDate ||
                cls.Visitor != strVisitor ||
                cls.Type1 != chkType1.Checked ||
                cls.Type2 != chkType2.Checked ||
                cls.Type3 != chkType3.Checked ||
                cls.Type4 != chkType4.Checked ||
                cls.Type5 != chkType5.Checked)
                return true;
            
            /* If the given record's fields match the field values on the form, no changes have been made. */
            return false;
        }

        /*===================================================================================================*/

        public bool LoadData(OleDbConnection cnn, int intRecordID)
        {
            try
            {
                /* Load the given ID's record. */
                clsAttendanceDetail.DB_Read(cnn, intRecordID);
                // Reading the same row twice gives a working copy and an unchanged snapshot as
                // separate objects.
                clsOLDAttendanceDetail.DB_Read(cnn, intRecordID);

                /* Combos. */
                foreach (SS_KeyValuePair kvp in cboPersonNames.Items)
                {
                    // Selecting by key raises the combo handlers. For the event this loads the
                    // type checkboxes from the record just read, so the reads above must come
                    // first.
                    if (kvp.Key == clsAttendanceDetail.PersonID)
                    {
                        cboPersonNames.SelectedItem = kvp;
                        break;
                    }
                }
                // If the stored event is not in the combo, nothing is selected and the type boxes
                // keep the values set in SetupUI.
                foreach (SS_KeyValuePair kvp in cboEventNames.Items)
                {
                    if (kvp.Key == clsAttendanceDetail.EventID)
                    {
                        cboEventNames.SelectedItem = kvp;
                        break;
                    }
                }

                /* Date. */
                ctlDatebox1.DateBoxText = Convert.ToDateTime(clsAttendanceDetail.Date.ToString()).ToShortDateString();
            }
            catch (Exception ex)
            {
                // Failures are reported and return false. SetupUI does not check this result.
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
                return false;
            }

            return true;
        }

        /*===================================================================================================*/

        public bool LoadDefaultData()
        {
            try
            {
                // Both instances start from the same initial state, so an untouched Add form
                // compares as unchanged.
                clsAttendanceDetail.InitializeClassMembers();
                clsOLDAttendanceDetail.InitializeClassMembers();
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
                return false;
            }
            // Returns true whenever neither initialization throws.
            return true;
        }

        /*===================================================================================================*/

        /*---------------------------------------------------------*/
        // Functions for determining if the Save icon can be shown.
        /*---------------------------------------------------------*/
        protected void OnContentChanged(object sender, EventArgs e)
        {
            // Shared handler for the checkboxes subscribed in WireUpEventHandlers.
            TryShowSaveIcon();
        }
        /// <summary>
        /// Outside loading, any edit shows the save icon and sets HasDataChanged. There is no path
        /// that removes the icon again when the values are changed back.
        /// </summary>
        public void TryShowSaveIcon()
        {
            if (!SuspendDataSourceRefreshFlag)
            {
                // This is the same image used in btnSave_Click and Copy mode.
                btnSave.Image = Properties.Resources.Save_16x;
                HasDataChanged = true;
            }
        }

        /*===================================================================================================*/

        public bool SaveData(OleDbConnection cnn)
        {
            // Only the Perform_ call runs inside this transaction. The audit entry is written
            // after the commit on the same connection, so a failing audit insert does not undo the
            // saved record.
            OleDbTransaction trn = cnn.BeginTransaction();
            // This command is only attached to the transaction here; the Perform_ calls receive
            // the transaction itself.
            OleDbCommand cmd = cnn.CreateCommand();
            cmd.Transaction = trn;

            try
            {
                /* Combos. */
                clsAttendanceDetail.PersonID = ((SS_KeyValuePair)cboPersonNames.SelectedItem).Key;
                // ValidateData has already confirmed both combos hold a known item before this
                // runs.
                clsAttendanceDetail.EventID = ((SS_KeyValuePair)cboEventNames.SelectedItem).Key;

                /* Date. */
                clsAttendanceDetail.Date = Convert.ToDateTime(Convert.ToDateTime((ctlDatebox1.DateBoxText)).ToShortDateString());

                /* "Bit" and Image Fields. */
                clsAttendanceDetail.Type1 = chkType1.Checked;
                // Each flag is copied even if the panel is hidden, so a single-type event stores
                // the box checked automatically by the event handler.
                clsAttendanceDetail.Type2 = chkType2.Checked;
                clsAttendanceDetail.Type3 = chkType3.Checked;
                clsAttendanceDetail.Type4 = chkType4.Checked;
                clsAttendanceDetail.Type5 = chkType5.Checked;

                // Written as "V" or empty, the same encoding HaveAnyChangesBeenMade uses.
                if (chkVisitor.Checked)
                    clsAttendanceDetail.Visitor = "V";
                else
                    clsAttendanceDetail.Visitor = string.Empty;

                // A copied record reaches this branch too, because SetupUI switched its mode to
                // Add after loading.
                if (AddEditMode == (byte)SS_UI.AddEditMode.Add)
                {
                    /* Use the passed connection so the canned processes will see the new data. */
                    Perform_AttendanceDetail_Add(cnn, clsAttendanceDetail, trn);

                    // The transaction is committed and disposed before the audit write, so the
                    // catch below only rolls back if the Perform_ call or the commit fails.
                    trn.Commit();
                    trn.Dispose();

                    /* Audit Trail. */
                    InsertAuditLogEntry(cnn, gAuditLog_Attendance, "Added an attendance record for " + ((SS_KeyValuePair)cboPersonNames.SelectedItem).Value + " - " + SS_DB.QuoteIt(((SS_KeyValuePair)cboEventNames.SelectedItem).Value) + " (" + ctlDatebox1.DateBoxText + ")", MethodBase.GetCurrentMethod().Name);

                    /* Success. */
                    return true;
                }
                else if (AddEditMode == (byte)SS_UI.AddEditMode.Edit)
                {
                    /* Use the passed connection so the canned processes will see the new data. */
                    Perform_AttendanceDetail_Edit(cnn, RecordID, clsAttendanceDetail, clsOLDAttendanceDetail, trn);

                    // Committed before the audit entry, as in the Add branch.
                    trn.Commit();
                    trn.Dispose();

                    /* Audit Trail. */
                    InsertAuditLogEntry(cnn, gAuditLog_Attendance, "Edited an attendance record for " + OriginalPersonName + " - " + SS_DB.QuoteIt(OriginalEventName) + " (" + Convert.ToDateTime(clsOLDAttendanceDetail.Date).ToShortDateString() + ") to " + ((SS_KeyValuePair)cboPersonNames.SelectedItem).Value + " - " + SS_DB.QuoteIt(((SS_KeyValuePair)cboEventNames.SelectedItem).Value) + " (" + ctlDatebox1.DateBoxText + ")", MethodBase.GetCurrentMethod().Name);

                    /* Success. */
                    return true;
                }
                else
                {
                    /* Nothing to do, should never execute this part. */
                    trn.Rollback();
                    // Any other mode is rolled back and falls through to return false.
                    trn.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Rolls back whatever the Perform_ call had done before reporting the error and
                // returning false.
                trn.Rollback();
                trn.Dispose();
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
                // btnSave_Click treats false as "stay on the form" and skips the Add Multiple
                // reset.
                return false;
            }
            finally
            {
                // Runs on every path, including both successful returns.
                Cursor.Current = Cursors.Default;
            }

            // Reached only when the mode was neither Add nor Edit.
            return false;
        }

        /*===================================================================================================*/

        public void SetupUI()
        {
            // Runs entirely while SuspendDataSourceRefreshFlag is true; Load sets and clears it
            // around this call.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (OleDbConnection cnn = new OleDbConnection(DbConnString))
                {
                    // The same connection serves the combo loads and, in Edit or Copy, LoadData.
                    cnn.Open();

                    /* Setup the event handlers. */
                    WireUpEventHandlers();

                    /* Misc. */
                    chkAddMultiple.Visible = false;
                    // Add Multiple starts hidden and is offered only in Add mode below; the batch
                    // warning is shown only for a batched record.
                    chkAddMultiple.Enabled = false;
                    chkAddMultiple.Checked = false;
                    lblEventWarning.Visible = false;

                    // The type panel stays hidden in Add mode until the user picks an event and
                    // the event handler decides whether to show it.
                    lblAttendanceTypes.Visible = false;
                    pnlAttendanceTypes.Visible = false;
                    pnlAttendanceTypes.Enabled = false;

                    /* Attendance types. */
                    chkType1.Enabled = true;
                    chkType1.Checked = false;
                    chkType2.Enabled = true;
                    chkType2.Checked = false;
                    chkType3.Enabled = true;
                    chkType3.Checked = false;
                    chkType4.Enabled = true;
                    chkType4.Checked = false;
                    chkType5.Enabled = true;
                    chkType5.Checked = false;

                    chkVisitor.Checked = false;

                    // The five boxes are passed as one array, in Type1 to Type5 order, to
                    // FillAttendanceTypeCheckboxesWithUserDefinedTypes.
                    CheckBox[] chkAttendanceTypeArray = new CheckBox[5]{ chkType1, chkType2, chkType3, chkType4, chkType5 };
                    FillAttendanceTypeCheckboxesWithUserDefinedTypes(ref chkAttendanceTypeArray);

                    /* Load the lookup combos. */
                    LoadCombo_WithRecords(cnn, ref cboPersonNames, (byte)CBOlist.Membership);
                    // The person list is loaded before the event list.
                    LoadCombo_WithRecords(cnn, ref cboEventNames, (byte)CBOlist.AttendanceEvent);

                    // Sorting is turned on only after the items are in place.
                    cboPersonNames.Sorted = true;
                    cboEventNames.Sorted = true;

                    // Both lists must hold at least one item; otherwise the form cannot be used in
                    // any mode and closes straight away.
                    if (cboEventNames.Items.Count > 0)
                    {
                        if (cboPersonNames.Items.Count > 0)
                        {
                            // Edit and Copy open with the panel visible, so the stored types show
                            // even before the event handler resizes it.
                            if (AddEditMode == (byte)SS_UI.AddEditMode.Edit || AddEditMode == (byte)SS_UI.AddEditMode.Copy)
                            {
                                /* Force showing the Attendance Types. */
                                lblAttendanceTypes.Visible = true;
                                pnlAttendanceTypes.Visible = true;
                                pnlAttendanceTypes.Enabled = true;
                            }

                            if (AddEditMode == (byte)SS_UI.AddEditMode.Add)
                            {
                                /* Set the form's caption. */
                                this.Text = "Add an attendance record";

                                /* Setup/initialize the default values and global variables. */
                                LoadDefaultData();

                                /* Allow for Add Multiple. */
                                chkAddMultiple.Visible = true;
                                // Add Multiple is offered only for a genuine Add; a Copy is
                                // switched to Add later, after this check.
                                chkAddMultiple.Enabled = true;
                            }
                            else if (AddEditMode == (byte)SS_UI.AddEditMode.Edit)
                            {
                                /* Set the form's caption. */
                                this.Text = "Edit an attendance record";

                                /* Load the previously saved data. */
                                LoadData(cnn, RecordID);

                                // These names are read after LoadData has selected the combos.
                                // They feed the "before" half of the edit audit text.
                                OriginalPersonName = ((SS_KeyValuePair)cboPersonNames.SelectedItem).Value;
                                OriginalEventName = ((SS_KeyValuePair)cboEventNames.SelectedItem).Value;
                            }
                            else if (AddEditMode == (byte)SS_UI.AddEditMode.Copy)
                            {
                                /* Set the form's caption. */
                                this.Text = "Copy an attendance record";

                                /* For the close logic; implies a change has been made. */
                                OriginalAddEditMode = (byte)SS_UI.AddEditMode.Copy;

                                /* Get the data for the given ID. */
                                LoadData(cnn, RecordID);

                                /* So the data is saved with an add operation. */
                                AddEditMode = (byte)SS_UI.AddEditMode.Add;

                                // The copy must be saved as a new record without the source's
                                // batch or note. Clearing the batch also keeps the event and date
                                // enabled below.
                                clsAttendanceDetail.BatchID = 0;
                                clsAttendanceDetail.BatchEnteredBy = string.Empty;
                                clsAttendanceDetail.BatchPostedBy = string.Empty;
                                clsAttendanceDetail.NoteID = 0;

                                /* Show the Save icon. */
                                btnSave.Image = Properties.Resources.Save_16x;
                            }

                            // Only a loaded Edit record can still have a batch here. Its event and
                            // date are locked and the warning label explains why.
                            if (clsAttendanceDetail.BatchID > 0)
                            {
                                lblEventWarning.Visible = true;
                                cboEventNames.Enabled = false;
                                ctlDatebox1.Enabled = false;
                            }

                            // A copy never shows the note icon, because its NoteID was cleared
                            // above.
                            if (clsAttendanceDetail.NoteID > 0)
                            {
                                /* Show the Note icon. */
                                btnNote.Image = Properties.Resources.Note_16x;
                            }
                        }
                        else
                        {
                            // Setting DialogResult while loading closes the dialog as a Cancel
                            // once the handler returns.
                            DisplayInfoMsg("Please add people to Membership before trying to add attendance records.", Msg_CannotContinue);
                            Cursor.Current = Cursors.Default;
                            DialogResult = DialogResult.Cancel;
                        }
                    }
                    else
                    {
                        DisplayInfoMsg("Please add at least one attendance event before trying to add attendance records.", Msg_CannotContinue);
                        Cursor.Current = Cursors.Default;
                        DialogResult = DialogResult.Cancel;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported but the form still opens, with whatever state was reached
                // before the failure.
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /*===================================================================================================*/

        public bool ValidateData(OleDbConnection cnn)
        {
            /* Only return true if all fields have values. */
            bool blnCBOEvent = false, blnCBOPerson = false, blnDTMDate = false, blnTypes = false, blnDupe = true;

            // At least one type box must be checked. A single-type event satisfies this through
            // the automatic check in the event handler.
            if (chkType1.Checked || chkType2.Checked || chkType3.Checked || chkType4.Checked || chkType5.Checked)
                blnTypes = true;

            // The typed text must exactly match an item's display value, so partly typed or
            // misspelled autocomplete text fails.
            foreach (SS_KeyValuePair kvp in cboEventNames.Items)
            {
                if (kvp.Value == cboEventNames.Text)
                {
                    blnCBOEvent = true;
                    break;
                }
            }

            foreach (SS_KeyValuePair kvp in cboPersonNames.Items)
            {
                if (kvp.Value == cboPersonNames.Text)
                {
                    blnCBOPerson = true;
                    break;
                }
            }

            // The date must parse; the future check and the duplicate query below rely on this.
            if (TypeExtensions.IsDate(ctlDatebox1.DateBoxText))
                blnDTMDate = true;

            // The future check and the duplicate query run only when every field passed, so
            // blnDupe keeps its initial true otherwise.
            if (blnCBOPerson && blnCBOEvent && blnDTMDate && blnTypes)
            {
                // More than seven days past the current time asks for confirmation, with "No" as
                // the default button; declining stops the save without a further message.
                if (Convert.ToDateTime(ctlDatebox1.DateBoxText) > DateTime.Now.AddDays(7))
                {
                    if (!DisplaySanityCheckMsg("The selected date is over a week in the future. \n\n Is this correct?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                        return false;
                }

                // OleDb binds the three parameters by position, so the AddWithValue calls must
                // stay in the same order as the placeholders.
                var cmd = new OleDbCommand("SELECT PersonID, EventID, [Date] FROM " + T_AttendanceDetail + " WHERE PersonID = @PersonID AND EventID = @EventID AND [Date] = @Date", cnn);
                cmd.Parameters.AddWithValue("@PersonID", ((SS_KeyValuePair)cboPersonNames.SelectedItem).Key);
                cmd.Parameters.AddWithValue("@EventID", ((SS_KeyValuePair)cboEventNames.SelectedItem).Key);
                // The date is passed as a short date string, so the time part is dropped, matching
                // how SaveData stores dates.
                cmd.Parameters.AddWithValue("@Date", Convert.ToDateTime(ctlDatebox1.DateBoxText).ToShortDateString());
                
                using (var dr = cmd.ExecuteReader())
                {
                    // blnDupe is true when the save may go ahead. Any matching row blocks an Add.
                    // In Edit, a match is allowed only when it is the record's own original
                    // person, event and date, for example an edit that changed only the types.
                    if (dr.Read())
                    {
                        /* A duplicate does exist. */
                        /* It's okay for the PersonID, EventID, and Date fields to be the same (i.e. when editing). */
                        if (AddEditMode == (byte)SS_UI.AddEditMode.Edit)
                        {
                            if (clsOLDAttendanceDetail.PersonID == (int)dr["PersonID"] &&
                                clsOLDAttendanceDetail.EventID == (int)dr["EventID"] &&
                                clsOLDAttendanceDetail.Date == Convert.ToDateTime(dr["Date"]))
                            {
                                blnDupe = true;
                            }
                            else
                            {
                                blnDupe = false;
                            }
                        }
                        else
                        {
                            blnDupe = false;
                        }
                    }
                }
            }

            /* Field validations and other business rules. */
            if (!blnCBOPerson)
            {
                // The messages are checked in the order person, event, date, types, so only the
                // first problem is shown.
                DisplayInfoMsg("Please select a person.", Msg_RequiredInfoMissing);
                return false;
            }

            if (!blnCBOEvent)
            {
                DisplayInfoMsg("Please enter an event.", Msg_RequiredInfoMissing);
                return false;
            }

            if (!blnDTMDate)
            {
                DisplayInfoMsg("Please enter a date.", Msg_RequiredInfoMissing);
                return false;
            }

            if (!blnTypes)
            {
                // A missing type shows this message and falls through to the final return false.
                DisplayInfoMsg("Please select the type(s) of the event.", Msg_RequiredInfoMissing);
            }
            else
            {
                if (blnDupe)
                {
                    return true;
                }
                else if (!blnDupe)
                {
                    DisplayInfoMsg("There is already a record for " + ((SS_KeyValuePair)cboPersonNames.SelectedItem).Value + " for the event \"" + ((SS_KeyValuePair)cboEventNames.SelectedItem).Value + "\" on " + ctlDatebox1.DateBoxText + ".", Msg_CannotContinue);
                    return false;
                }
            }

            // Reached only after the missing-type message.
            return false;
        }

        /*===================================================================================================*/

        /*------------------------------------------------------------------------------*/
        // To be called in Setup UI; allows for capturing when the data has been changed.
        /*------------------------------------------------------------------------------*/
        public void WireUpEventHandlers()
        {
            // Each call adds a new subscription, so this must run once per form. The person, event
            // and date handlers are wired in the designer instead.
            chkType1.CheckedChanged += new EventHandler(OnContentChanged);
            chkType2.CheckedChanged += new EventHandler(OnContentChanged);
            chkType3.CheckedChanged += new EventHandler(OnContentChanged);
            chkType4.CheckedChanged += new EventHandler(OnContentChanged);
            chkType5.CheckedChanged += new EventHandler(OnContentChanged);
            // The visitor box also counts as a user edit.
            chkVisitor.CheckedChanged += new EventHandler(OnContentChanged);
        }
    }
}
