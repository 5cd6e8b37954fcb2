/*
 * Moves attendance batches between databases as XML files. Export writes each selected batch
 * header, its notes and its attendance rows to one file per batch, named from the event, date,
 * batch and database ID. Import reads checked files back into new batch rows. The export path runs
 * btnOK_Click, then ExportAttendanceBatch, GetNotesForBatchHeader and the XML writer helpers, and
 * finally stamps DateExported so the batch leaves the default grid. The import path first fills
 * the checked list in GetBatchesToImport by parsing file names; GetAttendanceBatchesToImport then
 * checks each file's database ID, inserts a blank header and note rows, writes the header and
 * detail rows in a transaction and renames the file with .DUN. The static bolFlag and bTempFlag
 * pair is a failure latch shared by the XML writers, and CombineOrSplitApartPaths joins and splits
 * paths for both directions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// The dialog closes by setting DialogResult, and the caller reads ExportOrImportOccurred
    /// afterwards. Export is the starting mode because rdoActionExport is checked in the designer,
    /// so the constructor's SetupUI fills the grid with batches not yet exported.
    /// </summary>
    public class frmA_BatchImportExport : Form
    {
        /// <summary>
        /// Module code from the constructor, passed to GetBatchesToImport and LoadBatchHeaderList.
        /// GetBatchesToImport only lists files when this value is 200.
        /// </summary>
        private short msiWhichModule;

        /// <summary>
        /// Selectors for intReturn in CombineOrSplitApartPaths: 1 takes the part before the split
        /// point, 2 the part after it, and 3 joins two strings without inserting a backslash
        /// between them.
        /// </summary>
        private const int RETURN_PATH_OR_FIRST_PART = 1;
        private const int RETURN_FILENAME_OR_SECOND_PART = 2;
        private const int ADD_FILE_EXTENSION_TO_FILENAME = 3;
        /// <summary>
        /// Sentinel values for str2 in CombineOrSplitApartPaths. They are compared against
        /// str2.ToUpper(), so callers may pass them in any letter case, but the text must otherwise
        /// match exactly.
        /// </summary>
        private const string SPLIT_FILENAME_FROM_EXTENSION = "SPLIT FILE FROM EXTENSION";
        private const string GET_DRIVE_LETTER_OR_SERVER_SHARENAME = "GET DRIVE LETTER: OR SERVER & SHARENAME:";
        private const int RETURN_DRIVE_LETTER = 4;

        private IContainer components;
        private Label lblCreateBatchCaption;
        private Panel pnlAction;
        private Label lblAction;
        private RadioButton rdoActionImport;
        private RadioButton rdoActionExport;
        private CtlSSButton btnOK;
        private CtlSSButton btnCancel;
        private Label lblBatchGrid;
        private CtlSSDataGrid grdBatches;
        private CheckedListBox lboImportBatches;
        private CheckBox chkShowPreviousExports;
        private CtlSSButton btnHelp;

        /// <summary>
        /// Set by btnOK_Click from the result of ExportAttendanceBatch or
        /// GetAttendanceBatchesToImport, so the caller can tell after the dialog closes whether
        /// data moved. For export it is also true when the folder dialog was cancelled, because
        /// ExportAttendanceBatch starts at true.
        /// </summary>
        public bool ExportOrImportOccurred {get;set;}

        /// <summary>
        /// Item type for lboImportBatches. EventDateAndName holds the visible text, a date and an
        /// event name joined by a tab; FileName holds the full path that
        /// GetAttendanceBatchesToImport opens.
        /// </summary>
        public class ListBoxItemForAttendanceBatchImport
        {
            // Define the ListBoxItem Object Class
            public virtual string EventDateAndName { get; set; }
            public virtual object Tag { get; set; }
            public virtual object Object { get; set; }
            public virtual string FileName { get; set; }

            // Constructors    
            public ListBoxItemForAttendanceBatchImport()
            {
                EventDateAndName = string.Empty;
                Tag = null;
                FileName = string.Empty;
                Object = null;
            }

            public ListBoxItemForAttendanceBatchImport(string Text, string Name, object Tag, object obj)
            {
                EventDateAndName = Text;
                this.Tag = Tag;
                FileName = Name;
                Object = null;
            }

            /// <summary>
            /// Uses the object's ToString for both the display text and the file name, and keeps
            /// the object itself.
            /// </summary>
            public ListBoxItemForAttendanceBatchImport(object Object)
            {
                EventDateAndName = Object.ToString();
                FileName = Object.ToString();
                this.Object = Object;
            }

            // Returns a String that represents the Current Object.  
            public override string ToString()
            {
                // CheckedListBox shows each item through ToString, so this is the visible row
                // text; GetAttendanceBatchesToImport later splits this same string at the tab.
                return EventDateAndName;
            }
        }

        /// <summary>
        /// Failure latch shared by the static XML writers. A writer sets it to true before its
        /// first element, and any later false assigned to bTempFlag clears it. A single failed
        /// element therefore makes the writer return false even when later elements succeed.
        /// </summary>
        private static bool bolFlag = true;
        private static bool _bTempFlag = false;

        /// <summary>
        /// Receives each WriteIndividualXMLData result. The stored value only reflects the last
        /// write, so the writers read bolFlag instead. Both fields are static, so every instance of
        /// this form shares them.
        /// </summary>
        public static bool bTempFlag
        {
            get => _bTempFlag;
            set
            {
                _bTempFlag = value;

                // If any of the export items fail, then stop the export process
                // because the import process wouldn't have all the information needed.
                if (_bTempFlag == false)
                {
                    // A true assignment does not set bolFlag back, which is what makes it a latch;
                    // only the writers' own bolFlag = true resets it.
                    bolFlag = false;
                }
            }
        }

        private string mstrBatchImportLocation = string.Empty;

        /// <summary>
        /// InitializeComponent must run before SetupUI, because SetupUI uses grdBatches and
        /// chkShowPreviousExports. The module code is stored first because SetupUI passes it to
        /// LoadBatchHeaderList.
        /// </summary>
        public frmA_BatchImportExport(short siWhichModule)
        {
            msiWhichModule = siWhichModule;

            InitializeComponent();

            SetupUI();
        }

        /// <summary>
        /// Switching to import hides the grid and the previous-exports option and shows the checked
        /// list, which sits at the same location and size. It then goes straight to
        /// GetBatchesToImport, which may open a file picker.
        /// </summary>
        private void rdoActionImport_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // If "Import" is selected...
                if (rdoActionImport.Checked)
                {
                    grdBatches.Visible = false;
                    chkShowPreviousExports.Visible = false;
                    lboImportBatches.Visible = true;

                    lblBatchGrid.Text = "Batches on " + mstrBatchImportLocation;
                    lblBatchGrid.Refresh();

                    // GetBatchesToImport replaces the label text with the chosen folder once a
                    // file is picked.
                    GetBatchesToImport(msiWhichModule);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(
                    this,
                    ex,
                    string.Empty,
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    0,
                    string.Empty);
            }
        }

        /// <summary>
        /// Export reloads the grid from the database each time it is selected, so batches exported
        /// in the meantime drop out of the default view.
        /// </summary>
        private void rdoActionExport_CheckedChanged(object sender, EventArgs e)
        {
            grdBatches.Visible = true;

            // If "export" is selected...
            if (rdoActionExport.Checked)
            {
                chkShowPreviousExports.Visible = true;
                lboImportBatches.Visible = false;

                lblBatchGrid.Text = "Batches in Shepherd's Staff";

                LoadBatchHeaderList(msiWhichModule);
            }
        }

        /// <summary>
        /// cancel button 
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The Cancel button is also the form's CancelButton and carries DialogResult.Cancel in
            // the designer, so Escape closes the dialog the same way.
            DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Only export needs grid rows; import works from the checked list, so an empty
                // grid selection is allowed there.
                if (grdBatches.DataGridViewControl.SelectedRows.Count == 0 && rdoActionExport.Checked == true)
                {
                    SS_Messaging.DisplayInfoMsg("Please select a batch.", SS_Messaging.Msg_NoRowSelected);
                    return;
                }

                if (rdoActionExport.Checked == true)
                {
                    // ExportAttendanceBatch overwrites this with the folder dialog's result. A
                    // Cancel result is not copied to the form below, so the dialog stays open and
                    // the user can choose again.
                    DialogResult dr = DialogResult.Cancel;

                    List<int> lstList = new List<int>();

                    for (int intRow = 0; intRow < grdBatches.DataGridViewControl.SelectedRows.Count; intRow++)
                    {
                        try
                        {
                            // Column 0 is the hidden BatchID column defined first in
                            // InitGrid_AttBatch. A row whose value cannot be converted is reported
                            // and left out, and the other selected rows are still exported.
                            lstList.Add(Convert.ToInt32(grdBatches.DataGridViewControl.SelectedRows[intRow].Cells[0].Value.ToString()));
                        }
                        catch (Exception ex)
                        {
                            SS_ErrorHandling.ProcessError(
                                this,
                                ex,
                                "202",
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                                0,
                                string.Empty);
                        }
                    }

                    string strLocation = string.Empty;
                    // strLocation comes back as the chosen folder; it is only used to open that
                    // folder in Explorer.
                    ExportOrImportOccurred = ExportAttendanceBatch(lstList, ref dr, ref strLocation);

                    // Both checks are needed because ExportAttendanceBatch returns true even when
                    // its folder dialog is cancelled.
                    if (ExportOrImportOccurred && dr == DialogResult.OK)
                    {
                        if (SS_Messaging.DisplayYesNoMessage("The export was successful! Would you like to open the export location?", "Finished!", MessageBoxDefaultButton.Button2))
                        {
                            SS_System.OpenFileUsingShell("explorer.exe", strLocation);
                        }
                    }

                    // Leaving DialogResult unset after a cancelled folder dialog keeps this form
                    // open; any other result closes the form with that result.
                    if (dr != DialogResult.Cancel)
                    {
                        DialogResult = dr;
                    }
                }
                else if (rdoActionImport.Checked == true)
                {
                    // Import closes the dialog with OK whatever happened; the outcome is reported
                    // only through ExportOrImportOccurred.
                    ExportOrImportOccurred = GetAttendanceBatchesToImport();
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(
                    this,
                    ex,
                    string.Empty,
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    0,
                    string.Empty);
            }
        }

        private void chkShowPreviousExports_CheckedChanged(object sender, EventArgs e)
        {
            // The form is disabled and shows the wait cursor while the grid reloads, switching
            // between exported and not-yet-exported batches. DoEvents processes pending messages
            // before the cursor is restored and the form re-enabled.
            this.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;

            LoadBatchHeaderList(msiWhichModule);

            Application.DoEvents();
            Cursor.Current = Cursors.Default;
            this.Enabled = true;
        }

        /// <summary>
        /// Runs a non-query on an open connection. On failure it shows the message and rethrows, so
        /// the exception leaves GetAttendanceBatchesToImport and is reported by btnOK_Click. It is
        /// only called from the import's cleanup after a failed batch.
        /// </summary>
        private void DeleteRecords(string SQL, OleDbConnection cnnDelete)
        {
            try
            {
                using (OleDbCommand cmdDelete = new OleDbCommand(SQL, cnnDelete))
                {
                    cmdDelete.ExecuteNonQuery();
                }
            }
            catch (Exception except)
            {
                MessageBox.Show(except.Message + "(225)");
                throw;
            }
        }

        /// <summary>
        /// Binds each value to the next ? in order, because OleDb parameters are positional and the
        /// "?" name plays no part. Returns the affected row count, or -1 after showing the SQL when
        /// execution fails. Example: UpdateRecord(cnn, "... SET Note = ? ...", text) binds text to
        /// the one placeholder, and a call with no values runs the SQL unchanged.
        /// </summary>
        private static int UpdateRecord(OleDbConnection cnn, string SQL, params object[] values)
        {
            int intRowsImpacted = 0;

            try
            {
                using (OleDbCommand cmdUpdate = new OleDbCommand(SQL, cnn))
                {
                    foreach (object value in values)
                    {
                        cmdUpdate.Parameters.AddWithValue("?", value);
                    }

                    intRowsImpacted = cmdUpdate.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                intRowsImpacted = -1;
                MessageBox.Show("Unable to run the update command: " + SQL + " (222)");
            }

            return intRowsImpacted;
        }

        /// <summary>
        /// Inserts a row holding only CreationDateTime and finds its key again by matching that
        /// timestamp. Returns the key, -1 if the insert failed, or -2 if the new row could not be
        /// read back.
        /// </summary>
        private int InsertBlankRecordIntoAttendanceBatchTable(ref DateTime dtgCreationDate, OleDbConnection mCNN, string strTableName, string strFieldName)
        {
            int intReturn = -1;
            int intRowsImpacted = 0;

            // If we're working on the attendance header table (not notes)
            if (strTableName == SS_DB.T_AttendanceBatchHeader)
            {
                // For the batch header table, the stamp is replaced by the current time plus 1100
                // to 2099 days (Next excludes its upper bound), a value years in the future, which
                // the lookup below matches. The ref parameter hands the stamp back; the import
                // caller reuses it for its note rows and resets the header's CreationDateTime
                // right afterwards.
                Random rndNumber = new Random();
                int intRnd = rndNumber.Next(1100, 2100);
                dtgCreationDate = DateTime.Now.AddDays(intRnd);
            }

            // The # signs delimit a date literal in the OleDb SQL dialect used here. The text
            // comes from DateTime.ToString in the current culture, and the SELECT below builds the
            // same text, so the insert and the lookup use the same value.
            string strSQL = "INSERT INTO " + strTableName + " (CreationDateTime) VALUES(#" + dtgCreationDate.ToString() + "#)";

            try
            {
                using (OleDbCommand cmdInsert = new OleDbCommand(strSQL, mCNN))
                {
                    intRowsImpacted = cmdInsert.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                intRowsImpacted = -1;
                SS_ErrorHandling.ProcessError(
                    this,
                    ex,
                    "220",
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    0,
                    string.Empty);
            }

            // Only a successful insert is looked up; after a failure the method returns its
            // initial -1.
            if (intRowsImpacted > 0)
            {
                // ORDER BY NoteID DESC puts the highest matching NoteID first, and only that first
                // row is read.
                strSQL = "SELECT " + strFieldName + " FROM " + strTableName + " WHERE CreationDateTime = #" + dtgCreationDate.ToString() + "# ORDER BY NoteID DESC";

                bool bolData = false;
                using (OleDbDataReader drdData = GetData(strSQL, mCNN, ref bolData))
                {
                    if (bolData)
                    {
                        // The first row is taken without checking Read, because bolData already
                        // reports that rows exist.
                        drdData.Read();
                        intReturn = Convert.ToInt32(drdData[0].ToString());
                    }
                    else
                    {
                        SS_Messaging.DisplayMsg("Unable to retrieve the Attendance Batch record for the new BatchID! (221)", SS_Messaging.Msg_Problem);
                        intReturn = -2;
                    }
                }
            }

            return intReturn;
        }

        /// <summary>
        /// Retrieves the first field of the first record returned by the SQL statement
        /// </summary>
        /// <param name="SQL">Passed in sql statement</param>
        /// <returns>The trimmed field value, or an empty string if no record was found</returns>
        private string Retrieve1Record1FieldValue(OleDbConnection mCNN, string SQL)
        {
            bool bolRecordsPresent = false;
            OleDbConnection cnn = mCNN;

            string strReturn = "";

            try
            {
                // GetData returns null when the command fails. A null reader is allowed in a using
                // block, and bolRecordsPresent stays false, so the method then returns an empty
                // string.
                using (OleDbDataReader drdData = GetData(SQL, cnn, ref bolRecordsPresent))
                {
                    if (bolRecordsPresent)
                    {
                        drdData.Read();
                        strReturn = drdData[0].ToString().Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(
                    this,
                    ex,
                    "225",
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    0,
                    string.Empty);
            }

            return strReturn;
        }

        /// <summary>
        /// Retrieve data sent in
        /// </summary>
        private OleDbDataReader GetData(string SQL, OleDbConnection cnnTmp, ref bool bolRecordsPresent)
        {
            // Reset first, so a failed or empty query reports no rows whatever value the caller
            // passed in.
            bolRecordsPresent = false;

            // Opens a closed connection on demand and leaves it open; closing it is up to the
            // caller.
            if (cnnTmp.State.ToString().ToUpper() != "OPEN")
            {
                cnnTmp.Open();
            }

            OleDbDataReader drdReader = null;

            using (OleDbCommand cmdCount = new OleDbCommand(SQL, cnnTmp))
            {
                try
                {
                    // On failure the error is reported and null is returned, so callers must test
                    // the flag before reading.
                    drdReader = cmdCount.ExecuteReader();
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(
                        this,
                        ex,
                        "203",
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        0,
                        string.Empty);
                }

                if (drdReader != null)
                {
                    if (drdReader.HasRows == true)
                    {
                        bolRecordsPresent = true;
                    }
                }
            }

            // The caller owns the returned reader and disposes it; each caller in this form wraps
            // it in a using block.
            return drdReader;
        }

        /// <summary>
        /// Reads the database ID from the Version table. Export and import both require it to be 32
        /// characters after trimming; it becomes the file name suffix and the Root DataBaseGUID
        /// attribute.
        /// </summary>
        private string RetrieveDatabaseGUID(OleDbConnection mCNN)
        {
            string strSQL = "SELECT DatabaseID FROM Version";
            return Retrieve1Record1FieldValue(mCNN, strSQL);
        }

        /// <summary>
        /// Retrieve any notes based on the passed in NoteID
        /// The dictionary will get 2 entries: one for the attendance note and one for the visitor note
        /// </summary>
        /// <param name="cnn">Open database connection</param>
        /// <param name="intNoteID">If 0, will automatically enter blank into dictionary</param>
        /// <param name="intVisitorNoteID">Visitor note to retrieve after the attendance note</param>
        /// <param name="dctTemp">Dictionary that receives the notes</param>
        private void GetNotesForBatchHeader(OleDbConnection cnn, int intNoteID, int intVisitorNoteID,  ref Dictionary<int, string> dctTemp)
        {
            string strSQL = "SELECT " + SS_DB.F_Note_Note + " FROM " + SS_DB.T_Note + " WHERE NoteID = " + intNoteID.ToString();

            try
            {
                // Each call first adds one key with empty text, so the header writer finds a key
                // even when the note ID is 0 or has no row. When the key already exists, the next
                // number is added instead.
                dctTemp.Add(intNoteID, "");
            }
            catch (Exception)
            {
                int intTemp = intNoteID + 1;  // Increment so there are not duplicate values
                dctTemp.Add(intTemp, "");
            }

            if (intNoteID != 0)
            {
                bool bolRecords = false;
                using (OleDbDataReader drdData = GetData(strSQL, cnn, ref bolRecords))
                {
                    try
                    {
                        if (bolRecords)
                        {
                            drdData.Read();
                            // The text is stored under intNoteID even when the duplicate branch
                            // above added intNoteID + 1.
                            dctTemp[intNoteID] = drdData[0].ToString();
                        }
                    }
                    catch (Exception ex)
                    {
                        dctTemp[intNoteID] = "Error getting notes: " + ex.Message;
                        SS_ErrorHandling.ProcessError(
                            this,
                            ex,
                            "211",
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                            0,
                            string.Empty);
                    }
                }
            }

            // After the attendance note the dictionary holds one key, which triggers a second call
            // for the visitor note; that call ends with two keys and stops. Example: notes 12 and
            // 15 give keys 12 and 15. Notes 0 and 0 give key 0, then key 1 from the duplicate
            // branch, so both header lookups of dctNotes[0] return empty text. Notes 7 and 7 give
            // keys 7 and 8, and both lookups read key 7.
            if (dctTemp.Count == 1)
            {
                GetNotesForBatchHeader(cnn, intVisitorNoteID, intVisitorNoteID, ref dctTemp);
            }
        }

        /// <summary>
        /// Write out the detail data
        /// Detail: 1 Row containing the data within Cls_AttendanceBatchDetail
        /// </summary>
        /// <param name="xmlData">File to write to</param>
        /// <param name="kvp">Attendance ID and its detail record</param>
        /// <returns>False if any value could not be written</returns>
        private static bool WriteOutDetailDataToXML_File(XmlWriter xmlData, KeyValuePair<int, Cls_AttendanceBatchDetail> kvp)
        {
            Cls_AttendanceBatchDetail clsABD = new Cls_AttendanceBatchDetail();

            clsABD = kvp.Value;

            // Each attendance row becomes a DetailRow element, with AttID as an attribute and one
            // child element per field; GetAttendanceBatchesToImport reads these back by name.
            // Booleans are written by ToString as True or False, which bool.Parse accepts on
            // import.
            xmlData.WriteStartElement("DetailRow");
            xmlData.WriteAttributeString("AttID", kvp.Key.ToString());

            // Resets the shared latch, so a failure from an earlier row does not fail this one.
            bolFlag = true;
            bTempFlag = WriteIndividualXMLData("PersonID", kvp.Value.PersonID.ToString(), xmlData);
            bTempFlag = WriteIndividualXMLData("Note", kvp.Value.NoteID.ToString(), xmlData);
            bTempFlag = WriteIndividualXMLData("Type1", kvp.Value.Type1.ToString(), xmlData);
            bTempFlag = WriteIndividualXMLData("Type2", kvp.Value.Type2.ToString(), xmlData);
            bTempFlag = WriteIndividualXMLData("Type3", kvp.Value.Type3.ToString(), xmlData);
            bTempFlag = WriteIndividualXMLData("Type4", kvp.Value.Type4.ToString(), xmlData);
            bTempFlag = WriteIndividualXMLData("Type5", kvp.Value.Type5.ToString(), xmlData);
            bTempFlag = WriteIndividualXMLData("BatchID", kvp.Value.BatchID.ToString(), xmlData);
            bTempFlag = WriteIndividualXMLData("CheckOutDateTime", kvp.Value.CheckOutDateTime.ToString(), xmlData);
            bTempFlag = WriteIndividualXMLData("CreationDateTime", kvp.Value.CreationDateTime.ToString(), xmlData);
            bTempFlag = WriteIndividualXMLData("IsCheckedOut", kvp.Value.IsCheckedOut.ToString(), xmlData);
            // Visitor is left out when it is null. The import reads it with an explicit string
            // cast, which yields null for a missing element instead of throwing.
            if (kvp.Value.Visitor != null)
            {
                bTempFlag = WriteIndividualXMLData("Visitor", kvp.Value.Visitor.ToString(), xmlData);
            }

            xmlData.WriteEndElement();

            // Returns the latch, so one failed child element fails the whole row.
            return bolFlag;
        }

        /// <summary>
        /// Write out the header row to the export XML file
        /// </summary>
        private static bool WriteOutBatchHeaderDataToXML_File(string strBatchID, Cls_AttendanceBatchHeader clsABH, string strDBGuid, string strEID,
                                                     Dictionary<int, string> dctNotes, DateTime dtg, XmlWriter xmlData, Dictionary<int, string> dctEvents)
        {
            bool bolReturn = true;
            bolFlag = true;

            try
            {
                // start attendance event batch data
                xmlData.WriteComment("Attendance Batch");
                // Root is still open when this method returns; the caller adds DetailRecords and
                // closes both with WriteEndDocument. The import finds the database ID by searching
                // the raw text for "Root DataBaseGUID", so this attribute must stay the first one
                // written on Root.
                xmlData.WriteStartElement("Root");
                xmlData.WriteAttributeString("DataBaseGUID", strDBGuid);

                xmlData.WriteStartElement("BatchHeader");
                xmlData.WriteAttributeString("BatchID", strBatchID);

                // A non-numeric event ID throws here; the catch below reports it and the method
                // returns false.
                int intTempEID = Convert.ToInt32(strEID);
                string strEName = "Unknown Name";
                // Falls back to a placeholder name when the event ID is not in the dictionary, or
                // when RetreiveEventNameForEventID stored null for it.
                if (dctEvents.ContainsKey(intTempEID) == true)
                {
                    if (dctEvents[intTempEID] != null)
                    {
                        strEName = dctEvents[intTempEID];
                    }
                }
                bTempFlag = WriteIndividualXMLData("EventName", strEName, xmlData);
                bTempFlag = WriteIndividualXMLData("EventID", strEID, xmlData);
                bTempFlag = WriteIndividualXMLData("UserID", clsABH.UserID, xmlData);
                bTempFlag = WriteIndividualXMLData("CreationDateTime", clsABH.CreationDateTime.ToString(), xmlData);
                bTempFlag = WriteIndividualXMLData("RevisionDateTime", clsABH.RevisionDateTime.ToString(), xmlData);
                bTempFlag = WriteIndividualXMLData("VisitorCountType1", clsABH.VisitorCountType1.ToString(), xmlData);
                bTempFlag = WriteIndividualXMLData("VisitorCountType2", clsABH.VisitorCountType2.ToString(), xmlData);
                bTempFlag = WriteIndividualXMLData("VisitorCountType3", clsABH.VisitorCountType3.ToString(), xmlData);
                bTempFlag = WriteIndividualXMLData("VisitorCountType4", clsABH.VisitorCountType4.ToString(), xmlData);
                bTempFlag = WriteIndividualXMLData("VisitorCountType5", clsABH.VisitorCountType5.ToString(), xmlData);
                bTempFlag = WriteIndividualXMLData("InBatchVCount1", clsABH.InBatchVCount1.ToString(), xmlData);
                bTempFlag = WriteIndividualXMLData("InBatchVCount2", clsABH.InBatchVCount2.ToString(), xmlData);
                bTempFlag = WriteIndividualXMLData("InBatchVCount3", clsABH.InBatchVCount3.ToString(), xmlData);
                bTempFlag = WriteIndividualXMLData("InBatchVCount4", clsABH.InBatchVCount4.ToString(), xmlData);
                bTempFlag = WriteIndividualXMLData("InBatchVCount5", clsABH.InBatchVCount5.ToString(), xmlData);
                bTempFlag = WriteIndividualXMLData("SubgroupID", clsABH.SubgroupID.ToString(), xmlData);
                // EventDate is written as a short date in the current culture. The import converts
                // it back with Convert.ToDateTime, so both sides need compatible date settings.
                bTempFlag = WriteIndividualXMLData("EventDate", dtg.ToShortDateString(), xmlData);
                // Both lookups depend on the keys GetNotesForBatchHeader added. A missing key
                // throws KeyNotFoundException, which the catch below turns into a false result.
                bTempFlag = WriteIndividualXMLData("Note", dctNotes[clsABH.NoteID], xmlData);
                bTempFlag = WriteIndividualXMLData("VisitorNote", dctNotes[clsABH.VisitorNoteID], xmlData);

                xmlData.WriteEndElement();

                // bolFlag is false if any WriteIndividualXMLData call failed, even when later
                // calls succeeded.
                if (bolFlag == false)
                {
                    bolReturn = false;
                }
            }
            catch (Exception ex)
            {
                bolReturn = false;
                SS_ErrorHandling.ProcessError(
                    ex,
                    "206",
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    0,
                    string.Empty);
            }

            return bolReturn;
        }

        /// <summary>
        /// Writes a single element containing the passed in value
        /// </summary>
        /// <param name="strElementTitle">Name of the element</param>
        /// <param name="strValue">Item to be written; Do not enter spaces at beginning of string</param>
        /// <param name="xmlData">File to write to</param>
        /// <returns>False if the element could not be written</returns>
        private static bool WriteIndividualXMLData(string strElementTitle, string strValue, XmlWriter xmlData)
        {
            bool bolReturn = true;

            try
            {
                // WriteString escapes markup characters in the value, so note text containing < or
                // & comes back intact when the import parses the file with XDocument.
                xmlData.WriteStartElement(strElementTitle);
                xmlData.WriteString(strValue);
                xmlData.WriteEndElement();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(
                    ex,
                    "212",
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    0,
                    string.Empty);
                bolReturn = false;
            }

            return bolReturn;
        }

        /// <summary>
        /// Exports Attendance Batch
        /// </summary>
        /// <param name="lstBatches2Export">Batches to be exported</param>
        /// <returns></returns>
        private bool ExportAttendanceBatch(List<int> lstBatches2Export, ref DialogResult drReply, ref string strLocation)
        {
            // Returns true when the folder dialog is cancelled or the database ID is not 32
            // characters long, since neither path sets false. Otherwise the result reflects how
            // the batch loop ended.
            bool bolReturn = true;

            FolderBrowserDialog FBD = new FolderBrowserDialog();
            FBD.Description = "Select a location...";
            // This using disposes the dialog created just above.
            using (FolderBrowserDialog sff = FBD)
            {
                string strTBDCTSXMLFilename = "";

                drReply = sff.ShowDialog();

                if (drReply == DialogResult.OK)
                {
                    // Stays null, and is passed as the transaction to every DB_Read call in this
                    // method.
                    OleDbTransaction objTrans = null;

                    OleDbConnection cnn = new OleDbConnection();
                    cnn.ConnectionString = SS_Data.GetSSDatabaseConnectionString();
                    try
                    {
                        cnn.Open();
                    }
                    catch (Exception ex)
                    {
                        bolReturn = false;
                        MessageBox.Show("Unable to open database!  Error message: " + ex.Message + " (226)");
                    }

                    if (bolReturn)
                    {
                        // Get the GUID of the Database
                        string strDBGuid = RetrieveDatabaseGUID(cnn);

                        // When the ID is not 32 characters long, nothing is exported and the
                        // method still returns true.
                        if (strDBGuid.Trim().Length == 32)
                        {
                            // Collects each event ID seen so far across the batches; the names are
                            // filled in just before each file is written.
                            Dictionary<int, string> dctEventIDs = new Dictionary<int, string>();

                            foreach (int intBatchID in lstBatches2Export)
                            {
                                // Create the export XML file
                                strTBDCTSXMLFilename = "";

                                // Get batch ID and batch header
                                string strBatchID = intBatchID.ToString();
                                Cls_AttendanceBatchHeader clsABH = new Cls_AttendanceBatchHeader();
                                // Loads the header from the database; its EventID, EventDate and
                                // note IDs drive both the file name and the file's contents.
                                clsABH.DB_Read(cnn, intBatchID, objTrans);
                                string strEID = clsABH.EventID.ToString();

                                try
                                {
                                    if (dctEventIDs.ContainsKey(clsABH.EventID) == false)
                                    {
                                        dctEventIDs.Add(clsABH.EventID, "");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    SS_ErrorHandling.ProcessError(
                                        this,
                                        ex,
                                        "218",
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                                        0,
                                        string.Empty);
                                }

                                string tempDate = clsABH.EventDate.ToString();

                                Dictionary<int, string> dctNotes = new Dictionary<int, string>();
                                GetNotesForBatchHeader(cnn, clsABH.NoteID, clsABH.VisitorNoteID, ref dctNotes);

                                DateTime dtg;
                                try
                                {
                                    // An EventDate that cannot be parsed is reported and replaced
                                    // by the current time, so the file is still written, carrying
                                    // today's date.
                                    dtg = Convert.ToDateTime(tempDate);
                                }
                                catch (Exception ex)
                                {
                                    SS_ErrorHandling.ProcessError(this, ex, "204", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                                    dtg = DateTime.Now;
                                }

                                // Builds MM-DD-YYYY with zero padding; for example, month 3 and
                                // day 5 give 03-05 followed by the four-digit year. Hyphens keep
                                // the date free of the underscores that separate the file name's
                                // fields.
                                tempDate = dtg.Month.ToString().PadLeft(2, '0') + "-" + dtg.Day.ToString().PadLeft(2, '0') + "-" + dtg.Year.ToString();

                                strLocation = sff.SelectedPath;
                                // Name format: AttBatch_eventID_date_batchID_databaseID.CTS.XML.
                                // GetBatchesToImport splits the name on underscores, reads the
                                // event and date from positions 1 and 2, and filters files by the
                                // database ID suffix. In this joining branch,
                                // RETURN_PATH_OR_FIRST_PART only means a backslash is inserted
                                // between the folder and the name.
                                strTBDCTSXMLFilename = CombineOrSplitApartPaths(
                                    sff.SelectedPath,
                                    "AttBatch_" + strEID + "_" + tempDate + "_" + strBatchID.Trim() + "_" + strDBGuid + ".CTS.XML",
                                    RETURN_PATH_OR_FIRST_PART);

                                // Delete temp file if it already exists
                                try
                                {
                                    // A file from an earlier export of the same batch to the same
                                    // folder is replaced.
                                    if (File.Exists(strTBDCTSXMLFilename))
                                    {
                                        File.Delete(strTBDCTSXMLFilename);
                                    }
                                }
                                catch (Exception)
                                {
                                    SS_Messaging.DisplayMsg("Unable to delete " + strTBDCTSXMLFilename + ". (205)", SS_Messaging.Msg_Problem);
                                    bolReturn = false;
                                }

                                // A failure in one batch leaves bolReturn false, so the next
                                // iteration stops here and the remaining batches are not exported.
                                if (!bolReturn)
                                {
                                    SS_Messaging.DisplayMsg("The batch export cannot continue. (207)", SS_Messaging.Msg_Problem);
                                    break;
                                }

                                if (bolReturn)
                                {
                                    using (StreamWriter sw = new StreamWriter(strTBDCTSXMLFilename, false, System.Text.Encoding.UTF8))
                                    {
                                        // Fills in names for every event ID gathered so far,
                                        // including this batch's, before the header writer looks
                                        // them up.
                                        RetreiveEventNameForEventID(cnn, dctEventIDs);

                                        using (XmlWriter xmlData = XmlWriter.Create(sw))
                                        {
                                            xmlData.WriteStartDocument();

                                            // Write out batch ID, notes, visitor note and event date
                                            bolReturn = WriteOutBatchHeaderDataToXML_File(strBatchID, clsABH, strDBGuid, strEID, dctNotes, dtg, xmlData, dctEventIDs);
                                            if (!bolReturn)
                                            {
                                                SS_Messaging.DisplayMsg("The batch export cannot continue. (208)", SS_Messaging.Msg_Problem);
                                                break;
                                            }

                                            // Collect the attendance records of this batch
                                            Dictionary<int, Cls_AttendanceBatchDetail> dctAtt = new Dictionary<int, Cls_AttendanceBatchDetail>();

                                            // Write out all attendance rows
                                            bool bolRowsPresent = false;
                                            // Only attendance IDs are read here; each detail row
                                            // is then loaded separately with DB_Read.
                                            string strSQL = "SELECT AttendanceID FROM Attendance WHERE BatchID = " + intBatchID.ToString();
                                            using (OleDbDataReader drdAtt = GetData(strSQL, cnn, ref bolRowsPresent))
                                            {
                                                if (bolRowsPresent)
                                                {
                                                    while (drdAtt.Read())
                                                    {
                                                        Cls_AttendanceBatchDetail clsABD = new Cls_AttendanceBatchDetail();

                                                        objTrans = null;

                                                        int intTemp = -1;
                                                        try
                                                        {
                                                            intTemp = Convert.ToInt32(drdAtt[0].ToString());
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            intTemp = -1;
                                                            // Answering Yes abandons this batch; answering No
                                                            // continues, passing -1 as the ID to DB_Read.
                                                            if (MessageBox.Show("Unable to convert string to number!  " + ex.Message + " (210)", SS_Messaging.Msg_Problem, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                            {
                                                                // This break leaves only the reading loop. Detail
                                                                // writing still runs, and the file is deleted below
                                                                // because bolReturn is false.
                                                                bolReturn = false;
                                                                break;
                                                            }
                                                        }

                                                        clsABD.DB_Read(cnn, intTemp, objTrans);

                                                        try
                                                        {
                                                            // A duplicate AttendanceID makes Add throw.
                                                            // Answering Yes abandons the batch; answering No
                                                            // drops the duplicate row and continues.
                                                            dctAtt.Add(Convert.ToInt32(drdAtt[0].ToString()), clsABD);
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            if (MessageBox.Show("Possible database corruption!  " + ex.Message + " (209)", SS_Messaging.Msg_Problem, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                            {
                                                                bolReturn = false;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // An empty batch counts as a failure: its file is
                                                    // deleted below, and the following batch is not
                                                    // exported.
                                                    SS_Messaging.DisplayInfoMsg("There were no attendance records for this batch.", SS_Messaging.Msg_RequiredInfoMissing);
                                                    bolReturn = false;
                                                }
                                            }

                                            // DetailRecords is left open for WriteEndDocument,
                                            // which also closes Root.
                                            xmlData.WriteStartElement("DetailRecords"); // Header container for all rows

                                            foreach (KeyValuePair<int, Cls_AttendanceBatchDetail> kvp in dctAtt)
                                            {
                                                // Stops at the first row that fails to write.
                                                bolReturn = WriteOutDetailDataToXML_File(xmlData, kvp);
                                                if (!bolReturn)
                                                {
                                                    break;
                                                }
                                            }

                                            xmlData.WriteEndDocument();
                                            xmlData.Close();
                                        }

                                        sw.Close();

                                        // If there was an error writing out to XML...
                                        if (!bolReturn)
                                        {
                                            // On failure the partly written file is removed, so no
                                            // incomplete batch file stays in the chosen folder.
                                            if (File.Exists(strTBDCTSXMLFilename))
                                            {
                                                try
                                                {
                                                    File.Delete(strTBDCTSXMLFilename);
                                                }
                                                catch (Exception ex)
                                                {
                                                    SS_ErrorHandling.ProcessError(
                                                        this,
                                                        ex,
                                                        "213",
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                                                        0,
                                                        string.Empty);
                                                }
                                            }

                                            SS_Messaging.DisplayMsg("Failed exporting Attendance Batch.  Try Again (229)", "Export Failed");
                                        }
                                    }
                                }

                                // After export is complete
                                if (bolReturn)
                                {
                                    // Stamping DateExported moves the batch out of the default
                                    // grid view, which lists only rows where DateExported is null.
                                    string strUpdateSQL = "UPDATE " +
                                        SS_DB.T_AttendanceBatchHeader +
                                        " SET DateExported = #" +
                                        DateTime.Now.ToString() +
                                        "# WHERE BatchID = " +
                                        strBatchID;

                                    try
                                    {
                                        using (OleDbCommand cmdUpdate = new OleDbCommand(strUpdateSQL, cnn))
                                        {
                                            cmdUpdate.ExecuteNonQuery();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        SS_ErrorHandling.ProcessError(
                                            this,
                                            ex,
                                            "200",
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            0,
                                            string.Empty);
                                    }
                                }
                            }
                            try
                            {
                                // Close failures are ignored; this method opened the connection
                                // and is the only one that uses it.
                                cnn.Close();
                            }
                            catch (Exception)
                            {
                                // ignored; this isn't a big deal
                            }
                        }
                    }
                }
            }

            return bolReturn;
        }

        private bool GetAttendanceBatchesToImport()
        {
            // Reset to true at the start of each checked file, so the method returns the result
            // for the last file. With nothing checked, it shows a message and returns true.
            bool bolReturn = true;
            // The label shows progress for each file and is restored at the end.
            string strTempBatchLoc = lblBatchGrid.Text;

            using (OleDbConnection cnn = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
            {
                cnn.Open();

                // Get the GUID of the Database
                string strDBGuid = RetrieveDatabaseGUID(cnn);

                string strOriginalFilename = "";
                string strNewFilename = "";

                if (lboImportBatches.CheckedItems.Count < 1)
                {
                    SS_Messaging.DisplayInfoMsg("No Attendance batches have been selected for import!", "No batches found...");
                }

                foreach (object i in lboImportBatches.CheckedItems)
                {
                    bolReturn = true;

                    // Items are only added to this list by GetBatchesToImport, so every entry is
                    // of this type.
                    ListBoxItemForAttendanceBatchImport lbiToAdd = (ListBoxItemForAttendanceBatchImport)i;

                    // Split the text apart into the event date and the event name
                    string[] strDate = lbiToAdd.EventDateAndName.Split('\t');

                    // The text was built as date, tab, event name. Index 0 is the date taken from
                    // the file name, and index 1 is the event name the local database holds for
                    // that event ID.
                    string strEventDate = strDate[0].ToString();
                    string strEName = strDate[1].ToString();

                    lblBatchGrid.Text = "Processing " + strEName + " for " + strEventDate;
                    lblBatchGrid.Refresh();

                    // Filename for this loop
                    string strTBDCTSXMLFilename = lbiToAdd.FileName;

                    // Verify that the files exist
                    if (File.Exists(strTBDCTSXMLFilename) == true)
                    {
                        strOriginalFilename = strTBDCTSXMLFilename;

                        // Read in data
                        StreamReader sr = new StreamReader(strOriginalFilename);
                        // The whole file is read as text for the ID check, then parsed twice below
                        // with XDocument.Parse.
                        string strData = sr.ReadToEnd();
                        string strLookForThis = "Root DataBaseGUID";
                        int intPos = strData.IndexOf(strLookForThis);

                        // Skipping the attribute name and the two characters =" leaves the
                        // 32-character ID. For <Root DataBaseGUID="..."> this takes the characters
                        // inside the quotes, and files exported from another database are refused.
                        if (strData.Substring(intPos + strLookForThis.Length + 2, 32) == strDBGuid)
                        {
                            // GET BatchHeader
                            var qType1 = from R in XDocument.Parse(strData).Descendants("BatchHeader")
                                         select new
                                         {
                                             // The query is lazy; it runs at ToList, and only the
                                             // first BatchHeader in the file is used.
                                             EventName = R.Element("EventName").Value,
                                             EventID = R.Element("EventID").Value,
                                             EventDate = R.Element("EventDate").Value,
                                             UserID = R.Element("UserID").Value,
                                             Notes = R.Element("Note").Value,
                                             VisitorNote = R.Element("VisitorNote").Value,
                                             CreationDateTime = R.Element("CreationDateTime").Value,
                                             RevisionDateTime = R.Element("RevisionDateTime").Value,
                                             VisitorCountType1 = R.Element("VisitorCountType1").Value,
                                             VisitorCountType2 = R.Element("VisitorCountType2").Value,
                                             VisitorCountType3 = R.Element("VisitorCountType3").Value,
                                             VisitorCountType4 = R.Element("VisitorCountType4").Value,
                                             VisitorCountType5 = R.Element("VisitorCountType5").Value,
                                             InBatchVCount1 = R.Element("InBatchVCount1").Value,
                                             InBatchVCount2 = R.Element("InBatchVCount2").Value,
                                             InBatchVCount3 = R.Element("InBatchVCount3").Value,
                                             InBatchVCount4 = R.Element("InBatchVCount4").Value,
                                             InBatchVCount5 = R.Element("InBatchVCount5").Value,
                                             SubgroupID = R.Element("SubgroupID").Value
                                         };

                            // Running the query here means a BatchHeader missing any of these
                            // elements throws a NullReferenceException. The exception leaves this
                            // method and is reported by btnOK_Click.
                            var QType = qType1.ToList();

                            int intNewBatchID = -3;
                            int intAttNoteID = -1;
                            int intVisitorNoteID = -1;

                            // With no BatchHeader the IDs keep their negative starting values,
                            // which the cleanup below treats as nothing to delete.
                            if (QType.Count > 0)
                            {
                                // Verify that this batch is correct for the event in the consolidated database
                                if (QType[0].EventName != strEName)
                                {
                                    // The event name written in the file is compared with the
                                    // local name for the same event ID; on a mismatch the batch is
                                    // imported only if the user answers Yes.
                                    if (MessageBox.Show("According to the Attendance batch being imported, this event's name is " + QType[0].EventName + "; however, the event name in the local database is " + strEName + ".  Please contact CTS Support for assistance. (219)  Override?", "Override", MessageBoxButtons.YesNo) == DialogResult.No)
                                    {
                                        bolReturn = false;
                                    }
                                }

                                // If we should import that batch
                                if (bolReturn == true)
                                {
                                    DateTime dtgAttNoteCreationDateTime = DateTime.Now;

                                    // The header row is created outside the transaction, with a
                                    // far-future timestamp, so the new batch ID is known before
                                    // any detail is inserted. The UPDATE just below replaces that
                                    // stamp with the current time.
                                    intNewBatchID = InsertBlankRecordIntoAttendanceBatchTable(ref dtgAttNoteCreationDateTime, cnn, SS_DB.T_AttendanceBatchHeader, "BatchID");
                                    // -1 means the insert failed and -2 means the new header row
                                    // could not be read back, so no batch ID exists to fill.
                                    if (intNewBatchID < 0)
                                    {
                                        bolReturn = false;
                                    }
                                    else
                                    {
                                        string temp = "UPDATE " + SS_DB.T_AttendanceBatchHeader + " SET CreationDateTime = #" + DateTime.Now.ToString() + "# WHERE BatchID = " + intNewBatchID.ToString();
                                        UpdateRecord(cnn, temp);
                                    }

                                    if (bolReturn == true)
                                    {
                                        // A note row is created only for non-empty note text;
                                        // otherwise its ID stays -1 and the header later stores 0.
                                        if (QType[0].Notes.ToString().Trim() != "")
                                        {
                                            // dtgAttNoteCreationDateTime now holds the header's
                                            // future stamp, so each note row is inserted and
                                            // looked up with that same value. The UPDATE further
                                            // down resets the note's CreationDateTime.
                                            intAttNoteID = InsertBlankRecordIntoAttendanceBatchTable(ref dtgAttNoteCreationDateTime, cnn, SS_DB.T_Note, "NoteID");
                                        }

                                        if (QType[0].VisitorNote.ToString().Trim() != "")
                                        {
                                            intVisitorNoteID = InsertBlankRecordIntoAttendanceBatchTable(ref dtgAttNoteCreationDateTime, cnn, SS_DB.T_Note, "NoteID");
                                        }

                                        OleDbTransaction objTrans = null;

                                        try
                                        {
                                            // GET Details
                                            var queryInfo = from E in XDocument.Parse(strData).Descendants("DetailRow")
                                                            select new
                                                            {
                                                                // Visitor uses a string cast, so a missing element
                                                                // yields null; every other element must be present
                                                                // or .Value throws.
                                                                PersonID = E.Element("PersonID").Value,
                                                                BatchID = E.Element("BatchID").Value,
                                                                Note = E.Element("Note").Value,
                                                                Type1 = E.Element("Type1").Value,
                                                                Type2 = E.Element("Type2").Value,
                                                                Type3 = E.Element("Type3").Value,
                                                                Type4 = E.Element("Type4").Value,
                                                                Type5 = E.Element("Type5").Value,
                                                                Visitor = (string)E.Element("Visitor"),
                                                                CreationDateTime = E.Element("CreationDateTime").Value,
                                                            };

                                            var QInfo = queryInfo.ToList();

                                            // The note text is passed as a parameter rather than
                                            // pasted into the SQL, so quotes in it need no
                                            // escaping.
                                            if (intAttNoteID > 0)
                                            {
                                                string UpdateSQL = "UPDATE " + SS_DB.T_Note +
                                                    " SET " + SS_DB.F_Note_Note + " = ?, CreationDateTime = #" + DateTime.Now.ToString() +
                                                    "# WHERE NoteID = " + intAttNoteID.ToString();
                                                UpdateRecord(cnn, UpdateSQL, QType[0].Notes);
                                            }

                                            if (intVisitorNoteID > 0)
                                            {
                                                string UpdateSQL = "UPDATE " + SS_DB.T_Note +
                                                    " SET " + SS_DB.F_Note_Note + " = ?, CreationDateTime = #" + DateTime.Now.ToString() +
                                                    "# WHERE NoteID = " + intVisitorNoteID.ToString();
                                                UpdateRecord(cnn, UpdateSQL, QType[0].VisitorNote);
                                            }

                                            // The header values come from the file, except
                                            // CreationDateTime and RevisionDateTime, which are set
                                            // to now, and the note IDs, which point at the rows
                                            // just created here.
                                            Cls_AttendanceBatchHeader clsABH = new Cls_AttendanceBatchHeader
                                            {
                                                CreationDateTime = DateTime.Now,
                                                EventDate = Convert.ToDateTime(QType[0].EventDate),
                                                EventID = Convert.ToInt32(QType[0].EventID),
                                                InBatchVCount1 = Convert.ToInt32(QType[0].InBatchVCount1),
                                                InBatchVCount2 = Convert.ToInt32(QType[0].InBatchVCount2),
                                                InBatchVCount3 = Convert.ToInt32(QType[0].InBatchVCount3),
                                                InBatchVCount4 = Convert.ToInt32(QType[0].InBatchVCount4),
                                                InBatchVCount5 = Convert.ToInt32(QType[0].InBatchVCount5)
                                            };
                                            // -1 (no note created) is stored as 0.
                                            clsABH.NoteID = intAttNoteID < 0 ? 0 : intAttNoteID;
                                            clsABH.VisitorNoteID = intVisitorNoteID < 0 ? 0 : intVisitorNoteID;
                                            clsABH.SubgroupID = Convert.ToInt32(QType[0].SubgroupID);
                                            clsABH.RevisionDateTime = DateTime.Now;
                                            clsABH.UserID = QType[0].UserID;
                                            clsABH.VisitorCountType1 = Convert.ToInt32(QType[0].VisitorCountType1);
                                            clsABH.VisitorCountType2 = Convert.ToInt32(QType[0].VisitorCountType2);
                                            clsABH.VisitorCountType3 = Convert.ToInt32(QType[0].VisitorCountType3);
                                            clsABH.VisitorCountType4 = Convert.ToInt32(QType[0].VisitorCountType4);
                                            clsABH.VisitorCountType5 = Convert.ToInt32(QType[0].VisitorCountType5);

                                            // The transaction covers the header update and the
                                            // detail inserts. The blank header and note rows
                                            // created earlier are outside it, so the failure
                                            // branch below deletes them by ID.
                                            objTrans = cnn.BeginTransaction();

                                            clsABH.DB_Update(cnn, intNewBatchID, objTrans);

                                            Cls_AttendanceBatchDetail clsABD = new Cls_AttendanceBatchDetail();
                                            // One detail object is reused for every row, with
                                            // InitializeClassMembers called before the first row
                                            // and after each DB_Insert.
                                            clsABD.InitializeClassMembers();
                                            DateTime dtgNow = DateTime.Now;
                                            foreach (var v in QInfo)
                                            {
                                                // Every row is tied to the new batch ID and shares
                                                // one timestamp.
                                                clsABD.BatchID = intNewBatchID;
                                                clsABD.PersonID = Convert.ToInt32(v.PersonID);
                                                // The export wrote these values with bool.ToString,
                                                // so the text is True or False. Any other text makes
                                                // bool.Parse throw, which rolls the transaction
                                                // back.
                                                clsABD.Type1 = bool.Parse(v.Type1);
                                                clsABD.Type2 = bool.Parse(v.Type2);
                                                clsABD.Type3 = bool.Parse(v.Type3);
                                                clsABD.Type4 = bool.Parse(v.Type4);
                                                clsABD.Type5 = bool.Parse(v.Type5);
                                                clsABD.Visitor = v.Visitor;
                                                clsABD.CreationDateTime = dtgNow;
                                                clsABD.RevisionDateTime = dtgNow;
                                                clsABD.DB_Insert(cnn, objTrans);
                                                clsABD.InitializeClassMembers();
                                            }

                                            // Add the .DUN to the end of the filename
                                            strNewFilename = strOriginalFilename + ".DUN";

                                            objTrans.Commit();
                                            objTrans.Dispose();
                                        }
                                        catch (Exception ex)
                                        {
                                            // Rolls back only if the transaction was started; an
                                            // exception before BeginTransaction leaves objTrans
                                            // null.
                                            if (objTrans != null)
                                            {
                                                objTrans.Rollback();
                                                objTrans.Dispose();
                                            }
                                            SS_ErrorHandling.ProcessError(this, ex, "224", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                                            bolReturn = false;
                                        }
                                    }

                                    sr.Close();
                                }
                            }

                            // A file whose name already ends in DUN, picked through the Previous
                            // filter, is not renamed again. A successful new import renames
                            // X.CTS.XML to X.CTS.XML.DUN, which the Att Batches filter does not
                            // match.
                            if (!strTBDCTSXMLFilename.ToUpper().EndsWith("DUN") & bolReturn == true)
                            {
                                File.Move(strOriginalFilename, strNewFilename);
                            }

                            // If the operation aborted to to an error, remove the temp notes and temp batch IDs if they were created
                            if (bolReturn == false)
                            {
                                // Cleanup removes only rows this pass created, which have positive
                                // IDs. DeleteRecords rethrows, so a failed delete ends the whole
                                // import.
                                if (intAttNoteID > 0)
                                {
                                    string DeleteSQL = "DELETE FROM " + SS_DB.T_Note +
                                        " WHERE NoteID = " + intAttNoteID.ToString();
                                    DeleteRecords(DeleteSQL, cnn);
                                }

                                if (intVisitorNoteID > 0)
                                {
                                    string DeleteSQL = "DELETE FROM " + SS_DB.T_Note +
                                        " WHERE NoteID = " + intVisitorNoteID.ToString();
                                    DeleteRecords(DeleteSQL, cnn);
                                }

                                if (intNewBatchID > 0)
                                {
                                    string DeleteSQL = "DELETE FROM " + SS_DB.T_AttendanceBatchHeader +
                                        " WHERE BatchID = " + intNewBatchID.ToString();
                                    DeleteRecords(DeleteSQL, cnn);
                                }
                            }
                        }
                        else  // Not the same database
                        {
                            // Shown when the ID embedded in the file differs from this database's
                            // ID.
                            SS_Messaging.DisplayMsg("This does not appear to be the correct database. (223)", SS_Messaging.Msg_Problem);
                        }
                    }
                    else
                    {
                        SS_Messaging.DisplayMsg(strTBDCTSXMLFilename + " is missing! (217)", SS_Messaging.Msg_Problem);
                    }
                }

                cnn.Close();

                lblBatchGrid.Text = strTempBatchLoc;
            }

            return bolReturn;
        }
       
        /// <summary>
        /// Fills lboImportBatches from the folder of one picked file: every matching batch file for
        /// this database in that folder is listed, not just the file that was picked. Returns false
        /// only when an exception reaches the outer catch.
        /// </summary>
        private bool GetBatchesToImport(short siWhichFiles)
        {
            try
            {
                // Get the files to import; send in the module; CTL would send 100
                if (siWhichFiles == 200)
                {
                    using (OleDbConnection cnn = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                    {
                        cnn.Open();

                        // Get the GUID of the Database
                        string strDBGuid = RetrieveDatabaseGUID(cnn);

                        if (strDBGuid.Trim().Length == 32)
                        {
                            // Filter entries come in label|pattern pairs. The first two patterns
                            // only match this database's ID; Previous shows files that were
                            // already imported and renamed with .DUN.
                            string strFileSpec = "Att Batches|*" + strDBGuid + ".CTS.XML|Previous|*" + strDBGuid + ".CTS.XML.DUN|All|*.*";
                            string strTitle = "Select a file to import...";

                            OpenFileDialog fOFD = new OpenFileDialog
                            {
                                Title = strTitle,
                                Filter = strFileSpec
                            };
                            using (OpenFileDialog fopen = fOFD)
                            {
                                if (fopen.ShowDialog() == DialogResult.OK)
                                {
                                    Dictionary<int, string> dctTemp = new Dictionary<int, string>();

                                    Dictionary<int, string[]> dctAllFiles = new Dictionary<int, string[]>();

                                    string strPreviousFileFound = "";
                                    // Picking a .DUN file switches the listing to previously
                                    // imported files, so they can be imported again.
                                    if (fopen.FileName.ToUpper().EndsWith("DUN"))
                                    {
                                        strPreviousFileFound = ".DUN";
                                    }

                                    // With no second argument the folder part is returned; for
                                    // example, C:\Exports\a.xml gives C:\Exports.
                                    string strPath = CombineOrSplitApartPaths(fopen.FileName, null);

                                    lblBatchGrid.Text = "Batches on " + strPath;
                                    lblBatchGrid.Refresh();

                                    // The wildcard after AttBatch covers the event, date and batch
                                    // fields of the name.
                                    string strFileFormat = "AttBatch*" + strDBGuid + ".CTS.XML" + strPreviousFileFound;
                                    string[] fileEntries = Directory.GetFiles(strPath, strFileFormat);

                                    for (int i = 0; i < fileEntries.Count(); i++)
                                    {
                                        string strTempFileOnly = CombineOrSplitApartPaths(fileEntries[i], null, RETURN_FILENAME_OR_SECOND_PART);
                                        // Example: AttBatch_14_<date>_203_<id>.CTS.XML splits into
                                        // AttBatch, 14, the date, 203, and the ID with its
                                        // extensions; only positions 1 and 2 are used.
                                        string[] files = strTempFileOnly.Split('_');

                                        // 0 = program name, 1 = eventID, 2 = date, 3 = BatchID, 4 DB ID
                                        try
                                        {
                                            int int1 = 1;  // Event ID
                                            int int2 = 2;  // Date
                                            string date2 = files[int2];

                                            // Each distinct event ID is collected once for the
                                            // name lookup. A name whose second field is not a
                                            // number throws; it is reported, and that file is
                                            // skipped.
                                            if (dctTemp.ContainsKey(Convert.ToInt32(files[int1])) == false)
                                            {
                                                dctTemp.Add(Convert.ToInt32(files[int1]), "");
                                            }

                                            // The array holds the full path at index 0, the event
                                            // ID at index 1 and the date at index 2, matching the
                                            // int1 and int2 indexes.
                                            string[] myarray1 = new string[3];
                                            myarray1[0] = fileEntries[i];
                                            myarray1[int1] = Convert.ToInt32(files[int1]).ToString();
                                            myarray1[int2] = date2;

                                            // Keyed by the file's index in fileEntries, so each
                                            // file gets exactly one entry.
                                            dctAllFiles.Add(i, myarray1);
                                        }
                                        catch (Exception ex)
                                        {
                                            SS_ErrorHandling.ProcessError(
                                            this,
                                            ex,
                                            "214",
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            0,
                                            string.Empty);
                                        }
                                    }

                                    // Fills in names in dctTemp; events missing from this database
                                    // are set to null, with a message shown for each.
                                    RetreiveEventNameForEventID(cnn, dctTemp);

                                    lboImportBatches.Items.Clear();
                                    // The list is multi-column; setting the column width to the
                                    // grid's width leaves one visible column.
                                    lboImportBatches.ColumnWidth = grdBatches.Width - 1;

                                    // Get all of the other data for the item to add
                                    foreach (KeyValuePair<int, string[]> kvp in dctAllFiles)
                                    {
                                        string[] strArray = kvp.Value;

                                        try
                                        {
                                            // Files for events unknown to this database are left
                                            // out of the list.
                                            if (dctTemp[Convert.ToInt32(strArray[1])] != null)
                                            {
                                                // The tab separates the date from the event name;
                                                // GetAttendanceBatchesToImport splits the text on
                                                // it.
                                                string strEvent = strArray[2] + "\t" + dctTemp[(Convert.ToInt32(strArray[1]))];

                                                ListBoxItemForAttendanceBatchImport lbi = new ListBoxItemForAttendanceBatchImport
                                                {
                                                    EventDateAndName = strEvent,
                                                    FileName = strArray[0]
                                                };

                                                lboImportBatches.Items.Add(lbi);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            SS_ErrorHandling.ProcessError(
                                                this,
                                                ex,
                                                "216",
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                                                0,
                                                string.Empty);
                                        }
                                    }
                                }
                            }

                            cnn.Close();
                        }
                        else
                        {
                            SS_Messaging.DisplayMsg("Cannot continue process because the database ID was not retrieved! (227)", SS_Messaging.Msg_Problem);
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(
                    this,
                    ex,
                    "228",
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    0,
                    string.Empty);
                return false;
            }

        }

        /// <summary>
        /// Retrieve the event name based upon the key
        /// </summary>
        /// <param name="cnn">Open database connection</param>
        /// <param name="dctEvents">Event IDs whose names are filled in</param>
        private void RetreiveEventNameForEventID(OleDbConnection cnn, Dictionary<int, string> dctEvents)
        {
            // Loops over a copy, so names can be written into dctEvents without enumerating
            // dctEvents at the same time.
            Dictionary<int, string> dctRetrieve = new Dictionary<int, string>();

            foreach (KeyValuePair<int, string> kvp in dctEvents)
            {
                dctRetrieve.Add(kvp.Key, kvp.Value);
            }

            foreach (KeyValuePair<int, string> kvp in dctRetrieve)
            {
                // Each event ID is looked up with its own query.
                string strSQL = "SELECT EventName FROM Event WHERE EventID = " + kvp.Key.ToString();

                bool bolFound = false;
                using (OleDbDataReader drdData = GetData(strSQL, cnn, ref bolFound))
                {
                    if (bolFound)
                    {
                        drdData.Read();
                        dctEvents[kvp.Key] = drdData[0].ToString();
                    }
                    else
                    {
                        SS_Messaging.DisplayMsg("No events found for this record; cannot continue.  Please call CTS for a solution! (215)", SS_Messaging.Msg_Problem);
                        // Null marks an unknown event: the header writer then uses its placeholder
                        // name, and GetBatchesToImport skips that event's files.
                        dctEvents[kvp.Key] = null;
                    }
                }
            }
        }

        private void LoadBatchHeaderList(short siWhichModule)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    string strExportImportCriteria = "";
                    // The checkbox switches between batches already exported and batches not yet
                    // exported; an export stamps DateExported, which moves a batch from one view
                    // to the other.
                    if (chkShowPreviousExports.Checked)
                    {
                        strExportImportCriteria = " AND b.DateExported IS NOT NULL";
                    }
                    else
                    {
                        strExportImportCriteria = " AND b.DateExported IS NULL";
                    }

                    StringBuilder strSQL = new StringBuilder("SELECT b.*, e.EventName, ");

                    // PersonCount comes from a correlated subquery that counts detail rows per
                    // batch; it fills the People column.
                    strSQL.Append("(SELECT COUNT(PersonID) FROM " + SS_DB.T_AttendanceBatchDetail + " WHERE BatchID = b.BatchID) AS PersonCount ");
                    strSQL.Append("FROM " + SS_DB.T_AttendanceBatchHeader + " AS b INNER JOIN " + SS_DB.T_AttendanceEvent + " AS e ON b.EventID = e.EventID ");
                    // Batches with InUseByUserID set are hidden, whatever their export state.
                    strSQL.Append("WHERE (b.InUseByUserID IS NULL" + strExportImportCriteria + ") ");

                    // Users without attendance supervisor rights see only their own batches.
                    // Single quotes in the user ID are doubled so the value fits inside the SQL
                    // literal.
                    if (!SS_UserInfo.Cls_UserDetail.IsAttendanceSuper)
                    {
                        strSQL.Append("AND (b.UserID = '" + (SS_UserInfo.Cls_UserDetail.UserID ?? string.Empty).Replace("'", "''") + "') ");
                    }

                    // Loads the rows sorted by EventDate, newest first.
                    SS_UI_DataGrid.LoadSSDataGrid(ref grdBatches, in cnn, ref strSQL, "EventDate DESC", 0, 0);

                    // Allow the user to select multiple rows
                    grdBatches.DataGridViewControl.MultiSelect = true;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(
                    this,
                    ex,
                    string.Empty,
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    0,
                    string.Empty);
            }
        }

        #region Initialize UI-related
        /// <summary>
        /// Runs once, from the constructor; the columns must be defined before the first load.
        /// </summary>
        private void SetupUI()
        {
            InitGrid_AttBatch(ref grdBatches);

            LoadBatchHeaderList(msiWhichModule);
        }

        /// <summary>
        /// Initializes the grid
        /// </summary>
        /// <remarks></remarks>
        private bool InitGrid_AttBatch(ref CtlSSDataGrid grd)
        {
            try
            {
                //****************************************************************** 
                // Define parameters 

                // Important: This value determines which application property 
                // the DGV writes to.  Each grid needs a specific ID. 
                // *** Must be set BEFORE trying to load the array *** 
                grd.DataGridID = 0;

                // Create an array that defines the number of columns 
                // and the column parameters for your grid 
                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> lstColDefs = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition clsNewCol;

                // ** Do not alter the order that the columns are added. 

                clsNewCol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "BatchID",
                    HeaderText = "BatchID",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    DatabaseFieldName = "BatchID",
                    DataType = typeof(int),
                    IsVisible = false
                };
                // BatchID is added first and hidden. btnOK_Click reads Cells[0] of each selected
                // row as the batch ID, so this column must stay first.
                lstColDefs.Add(clsNewCol);

                clsNewCol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "EventDate",
                    HeaderText = "Date",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "EventDate",
                    DataType = typeof(DateTime),
                    IsFilterable = true
                };
                lstColDefs.Add(clsNewCol);

                clsNewCol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "EventName",
                    HeaderText = "Event",
                    Width = 170,
                    DatabaseFieldName = "EventName",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                lstColDefs.Add(clsNewCol);

                clsNewCol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "UserID",
                    HeaderText = "Entered by",
                    Width = 110,
                    DatabaseFieldName = "UserID",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                lstColDefs.Add(clsNewCol);

                clsNewCol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonCount",
                    HeaderText = "People",
                    Width = 70,
                    DatabaseFieldName = "PersonCount",
                    DataType = typeof(int),
                    IsFilterable = false
                };
                lstColDefs.Add(clsNewCol);

                // Orders the column definitions before InitDataGrid builds the grid from them.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref lstColDefs);

                //****************************************************************** 
                // Initialize the grid with the defined parameters/columns 
                // Set to use the display order above 
                grd.InitDataGrid(ref lstColDefs, false);

                grd.ShowCommandButtonBar = false;
                grd.ShowSearchBar = false;

                // Column 0 is hidden again on the control itself after the grid is built.
                grd.DataGridViewControl.Columns[0].Visible = false;

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(
                    this,
                    ex,
                    string.Empty,
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    0,
                    string.Empty);
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Pass in 2 paths to return a single combined path; if the file is included on path 2, it will be detected
        /// Examples of how strings are to be formatted
        /// (strPath, strFile, RETURN_PATH) - Returns the path of a passed in fully parhed filename
        /// (strPath, strFile, RETURN_FILENAME) - Returns the filename (with extension) last properly parsed part of a path
        /// (strPath, strFile, ADD_FILE_EXTENSION)
        /// (strLastName, "SPLIT FILE FROM EXTENSION", RETURN_PATH) - Returns the path of a passed in filename (ace or mdb)
        /// (strLastName, "SPLIT FILE FROM EXTENSION", RETURN_FILENAME) - Returns the filename (with extension) last properly parsed part of a path
        /// (strLastName, "GET DRIVE LETTER: OR SERVER &amp; SHARENAME:", RETURN_FILENAME) - Get the drive letter or server and share name of full path passed in
        /// </summary>
        /// <param name="str1">First file or path to process</param>
        /// <param name="str2">2nd file or extension needed; Use constants for SPLIT FILE FROM EXTENSION or Get Drive Letter for special results</param>
        /// <param name="intReturn">What to return: RETURN_PATH or RETURN_FILENAME or ADD_FILE_EXTENSION</param>
        /// <param name="bolCreateDirectory">If the directory doesn't exist, should the directory be created</param>
        /// <returns></returns>
        string CombineOrSplitApartPaths(string str1, string str2 = null, int intReturn = RETURN_PATH_OR_FIRST_PART, bool bolCreateDirectory = false)
        {
            string strPath = "";

            // If string 2 wasn't passed in, then assume:
            // return path or file without a type of extension
            if (str2 == null)
            {
                // A trailing backslash is dropped, so the last part of the path is a folder or
                // file name rather than empty.
                if (str1.EndsWith(@"\"))
                {
                    str1 = str1.Substring(0, str1.Length - 1);
                }

                // Example: C:\Exports\a.xml gives C:\Exports for RETURN_PATH_OR_FIRST_PART and
                // a.xml for RETURN_FILENAME_OR_SECOND_PART.
                int intLastBackSlash = str1.LastIndexOfAny(new[] { '\\', '/' });
                // No backslash (or slash, as the file dialog gives it here), or one only at position 0, gives "***ERROR***".
                if (intLastBackSlash < 1)
                {
                    strPath = "***ERROR***";
                }
                else
                {
                    strPath = intReturn == RETURN_PATH_OR_FIRST_PART ? str1.Substring(0, intLastBackSlash) : str1.Substring(intLastBackSlash + 1);
                    // For C:\a.xml the folder part is C:, which is under three characters, so a
                    // backslash is added to give C:\.
                    if (strPath.Length < 3)
                    {
                        strPath += @"\"; // restore data because file is at the root
                    }
                }
            }
            // If string 2 is a special command that splits the file from the extension
            else if (str2.ToUpper() == SPLIT_FILENAME_FROM_EXTENSION)
            {
                str1 = str1.Trim();

                // Example: report.mdb gives report for the first part and mdb for the second. With
                // no dot, or a dot only at position 0, the whole trimmed text comes back.
                int intLastDot = str1.LastIndexOf('.');
                if (intLastDot > 0)
                {
                    strPath = intReturn == RETURN_PATH_OR_FIRST_PART ? str1.Substring(0, intLastDot) : str1.Substring(intLastDot + 1);
                }
                else
                {
                    strPath = str1;
                }
            }
            else if (str2.ToUpper() == GET_DRIVE_LETTER_OR_SERVER_SHARENAME)
            {
                // A first letter from A to Z (character codes 65 to 90) is treated as a drive:
                // C:\Data\x gives C:\ for the first part and \Data\x for the second.
                if (Convert.ToByte(Convert.ToChar(str1.Substring(0, 1).ToUpper())) >= 65 && Convert.ToByte(Convert.ToChar(str1.Substring(0, 1).ToUpper())) <= 90)  // "65 to 90 gets a captital A to Z: example C:"
                {
                    strPath = intReturn == RETURN_PATH_OR_FIRST_PART ? str1.Substring(0, 3) : str1.Substring(2);
                }
                else if (str1.StartsWith(@"\"))
                {
                    // For \\server\share\dir, the search from index 2 finds the backslash after
                    // server, then the one after share, giving \\server\share for the first part
                    // or \dir for the second. A path without both backslashes returns empty text.
                    int intSlash1 = str1.IndexOf(@"\", 2);
                    if (intSlash1 > -1)
                    {
                        intSlash1 = str1.IndexOf(@"\", intSlash1 + 1);  // Grad the 2nd \
                    }

                    if (intSlash1 > -1)
                    {
                        strPath = intReturn == RETURN_PATH_OR_FIRST_PART ? str1.Substring(0, intSlash1) : str1.Substring(intSlash1);
                    }
                    else
                    {
                        strPath = "";
                    }
                }
                else
                {
                    strPath = "";
                }
            }
            // Combine strings together (default)
            else
            {
                str1 = str1.Trim();
                str2 = str2.Trim();

                // A backslash is inserted between the parts unless an extension is being added.
                // For example, (report, .mdb, ADD_FILE_EXTENSION_TO_FILENAME) gives report.mdb,
                // while (C:\Out, a.xml) gives C:\Out\a.xml.
                if (!str1.EndsWith(@"\") && intReturn != ADD_FILE_EXTENSION_TO_FILENAME)
                {
                    str1 = str1 + @"\";
                }

                // A leading backslash on the second part is dropped, so the result has a single
                // one; C:\Out with \a.xml still gives C:\Out\a.xml.
                if (str1.EndsWith(@"\") && str2.StartsWith(@"\"))
                {
                    str2 = str2.Substring(1); // Strip out the 1st pos since Path 1 already has a \
                }

                strPath = str1 + str2;

                // When asked, the combined text is created as a directory. A failure is reported
                // and null is returned, so callers must handle null.
                if (bolCreateDirectory)
                {
                    if (Directory.Exists(strPath) == false)
                    {
                        try
                        {
                            Directory.CreateDirectory(strPath);
                        }
                        catch (Exception ex)
                        {
                            SS_ErrorHandling.ProcessError(
                                this,
                                ex,
                                "201",
                                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                System.Reflection.MethodBase.GetCurrentMethod().Name,
                                0,
                                string.Empty);
                            strPath = null;
                        }
                    }
                }
            }

            return strPath;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help topic registered for this dialog.
            SS_Help.LaunchHelp(SS_Help.WebHelpID_A_BatchImportExport, false);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container along with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid and the checked list share the same location and nearly the same size; the
        /// radio handlers switch between them with Visible. rdoActionExport.Checked is set before
        /// its handler is attached, so no handler runs here and SetupUI does the first load.
        /// ControlBox is false, so the dialog closes only through its buttons or the Escape key
        /// mapped to Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCreateBatchCaption = new Label();
            this.pnlAction = new Panel();
            this.rdoActionImport = new RadioButton();
            this.rdoActionExport = new RadioButton();
            this.lblAction = new Label();
            this.btnOK = new CtlSSButton();
            this.btnCancel = new CtlSSButton();
            this.lblBatchGrid = new Label();
            this.grdBatches = new CtlSSDataGrid();
            this.lboImportBatches = new CheckedListBox();
            this.chkShowPreviousExports = new CheckBox();
            this.btnHelp = new CtlSSButton();
            this.pnlAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCreateBatchCaption
            // 
            this.lblCreateBatchCaption.BackColor = Color.Gold;
            this.lblCreateBatchCaption.Dock = DockStyle.Top;
            this.lblCreateBatchCaption.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCreateBatchCaption.ForeColor = Color.Black;
            this.lblCreateBatchCaption.Location = new Point(0, 0);
            this.lblCreateBatchCaption.Margin = new Padding(4, 0, 4, 0);
            this.lblCreateBatchCaption.Name = "lblCreateBatchCaption";
            this.lblCreateBatchCaption.Size = new Size(631, 37);
            this.lblCreateBatchCaption.TabIndex = 1;
            this.lblCreateBatchCaption.Text = "  Import or export attendance batches...";
            this.lblCreateBatchCaption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlAction
            // 
            this.pnlAction.BackColor = Color.Transparent;
            this.pnlAction.Controls.Add(this.rdoActionImport);
            this.pnlAction.Controls.Add(this.rdoActionExport);
            this.pnlAction.Controls.Add(this.lblAction);
            this.pnlAction.Location = new Point(27, 63);
            this.pnlAction.Margin = new Padding(4);
            this.pnlAction.Name = "pnlAction";
            this.pnlAction.Size = new Size(124, 106);
            this.pnlAction.TabIndex = 0;
            // 
            // rdoActionImport
            // 
            this.rdoActionImport.AutoSize = true;
            this.rdoActionImport.Location = new Point(22, 60);
            this.rdoActionImport.Margin = new Padding(4);
            this.rdoActionImport.Name = "rdoActionImport";
            this.rdoActionImport.Size = new Size(63, 20);
            this.rdoActionImport.TabIndex = 2;
            this.rdoActionImport.Text = "&Import";
            this.rdoActionImport.UseVisualStyleBackColor = true;
            this.rdoActionImport.CheckedChanged += new EventHandler(this.rdoActionImport_CheckedChanged);
            // 
            // rdoActionExport
            // 
            this.rdoActionExport.AutoSize = true;
            this.rdoActionExport.Checked = true;
            this.rdoActionExport.Location = new Point(22, 32);
            this.rdoActionExport.Margin = new Padding(4);
            this.rdoActionExport.Name = "rdoActionExport";
            this.rdoActionExport.Size = new Size(64, 20);
            this.rdoActionExport.TabIndex = 1;
            this.rdoActionExport.TabStop = true;
            this.rdoActionExport.Text = "&Export";
            this.rdoActionExport.UseVisualStyleBackColor = true;
            this.rdoActionExport.CheckedChanged += new EventHandler(this.rdoActionExport_CheckedChanged);
            // 
            // lblAction
            // 
            this.lblAction.BackColor = Color.Transparent;
            this.lblAction.Font = new Font("Arial", 8.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lblAction.ForeColor = Color.Black;
            this.lblAction.Location = new Point(4, 0);
            this.lblAction.Margin = new Padding(4, 0, 4, 0);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new Size(101, 28);
            this.lblAction.TabIndex = 0;
            this.lblAction.Text = "Action";
            this.lblAction.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOK.BackColor = Color.Transparent;
            this.btnOK.DefaultBorderColor = Color.DarkGray;
            this.btnOK.DisplayFocusCues = false;
            this.btnOK.FlatAppearance.BorderColor = Color.DarkGray;
            this.btnOK.FlatAppearance.MouseOverBackColor = Color.White;
            this.btnOK.FlatStyle = FlatStyle.Flat;
            this.btnOK.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ForeColor = Color.Black;
            this.btnOK.Location = new Point(498, 63);
            this.btnOK.Margin = new Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(105, 33);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "Continue";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.DefaultBorderColor = Color.DarkGray;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.DisplayFocusCues = false;
            this.btnCancel.FlatAppearance.BorderColor = Color.DarkGray;
            this.btnCancel.FlatAppearance.MouseOverBackColor = Color.White;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = Color.Black;
            this.btnCancel.Location = new Point(498, 110);
            this.btnCancel.Margin = new Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(105, 33);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // lblBatchGrid
            // 
            this.lblBatchGrid.AutoSize = true;
            this.lblBatchGrid.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblBatchGrid.Location = new Point(24, 190);
            this.lblBatchGrid.Name = "lblBatchGrid";
            this.lblBatchGrid.Size = new Size(159, 14);
            this.lblBatchGrid.TabIndex = 2;
            this.lblBatchGrid.Text = "Batches in Shepherd's Staff";
            // 
            // grdBatches
            // 
            this.grdBatches.BackColor = Color.White;
            this.grdBatches.BorderStyle = BorderStyle.FixedSingle;
            this.grdBatches.ColumnNameForDisplayText = "";
            this.grdBatches.DataGridID = 0;
            this.grdBatches.DataGridWasDoubleClicked = false;
            this.grdBatches.Filter1Description = "";
            this.grdBatches.GridDisplayName = "";
            this.grdBatches.InactiveRecordColumnName = "";
            this.grdBatches.InactiveRecordColumnValue = false;
            this.grdBatches.LimitValue = 0;
            this.grdBatches.Location = new Point(27, 207);
            this.grdBatches.Name = "grdBatches";
            this.grdBatches.SelectedHouseID = 0;
            this.grdBatches.SelectedListCategory = "";
            this.grdBatches.SelectedListName = "";
            this.grdBatches.SelectedListType = 0;
            this.grdBatches.SelectedPersonID = 0;
            this.grdBatches.SelectedPrintOptionDisplayText = "";
            this.grdBatches.SelectedPrintOption = "";
            this.grdBatches.SelectedSubgroupID = 0;
            this.grdBatches.SelectedSubgroupTempTable = "";
            this.grdBatches.ShowAddButton = false;
            this.grdBatches.ShowAddToFavoritesButton = false;
            this.grdBatches.ShowCloseButton = false;
            this.grdBatches.ShowCommandButtonBar = false;
            this.grdBatches.ShowCopyButton = false;
            this.grdBatches.ShowCustom1Button = false;
            this.grdBatches.ShowCustom2Button = false;
            this.grdBatches.ShowCustom3Button = false;
            this.grdBatches.ShowCustom4Button = false;
            this.grdBatches.ShowDeleteButton = false;
            this.grdBatches.ShowEditButton = false;
            this.grdBatches.ShowLimitPanel = false;
            this.grdBatches.ShowPrintButton = false;
            this.grdBatches.ShowSearchBar = false;
            this.grdBatches.ShowSubgroupButton = false;
            this.grdBatches.Size = new Size(576, 273);
            this.grdBatches.SuspendDataSourceRefresh = false;
            this.grdBatches.TabIndex = 4;
            // 
            // lboImportBatches
            // 
            this.lboImportBatches.CheckOnClick = true;
            this.lboImportBatches.FormattingEnabled = true;
            this.lboImportBatches.Location = new Point(27, 207);
            this.lboImportBatches.MultiColumn = true;
            this.lboImportBatches.Name = "lboImportBatches";
            this.lboImportBatches.Size = new Size(576, 276);
            this.lboImportBatches.TabIndex = 3;
            this.lboImportBatches.Visible = false;
            // 
            // chkShowPreviousExports
            // 
            this.chkShowPreviousExports.AutoSize = true;
            this.chkShowPreviousExports.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkShowPreviousExports.Location = new Point(158, 95);
            this.chkShowPreviousExports.Name = "chkShowPreviousExports";
            this.chkShowPreviousExports.Size = new Size(149, 19);
            this.chkShowPreviousExports.TabIndex = 1;
            this.chkShowPreviousExports.Text = "Show previous exports";
            this.chkShowPreviousExports.UseVisualStyleBackColor = true;
            this.chkShowPreviousExports.CheckedChanged += new EventHandler(this.chkShowPreviousExports_CheckedChanged);
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnHelp.BackColor = Color.Transparent;
            this.btnHelp.DefaultBorderColor = Color.White;
            this.btnHelp.DisplayFocusCues = false;
            this.btnHelp.FlatAppearance.BorderColor = Color.White;
            this.btnHelp.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.btnHelp.FlatStyle = FlatStyle.Flat;
            this.btnHelp.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.btnHelp.ForeColor = Color.Black;
            this.btnHelp.Image = global::ShepherdsStaffCentral.Properties.Resources.Help_16x;
            this.btnHelp.ImeMode = ImeMode.NoControl;
            this.btnHelp.Location = new Point(536, 159);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(32, 32);
            this.btnHelp.TabIndex = 7;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // frmA_BatchImportExport
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(631, 505);
            this.ControlBox = false;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.chkShowPreviousExports);
            this.Controls.Add(this.lblBatchGrid);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pnlAction);
            this.Controls.Add(this.lblCreateBatchCaption);
            this.Controls.Add(this.grdBatches);
            this.Controls.Add(this.lboImportBatches);
            this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(4);
            this.Name = "frmA_BatchImportExport";
            this.pnlAction.ResumeLayout(false);
            this.pnlAction.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
