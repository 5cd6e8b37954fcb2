/*
 * Adds a contributor record, or reads an existing one for editing, through a WinForms dialog
 * backed by an OLE DB database. On Load, SetupUI fills both person combos and only then wires the
 * change and validation handlers, so loading the form does not count as an edit.
 * btnSave.ImageIndex is the shared "unsaved changes" flag: -1 means nothing pending, ChangesMade
 * raises it to Save, ValidateData may set it to Invalid, and FormClosing asks before discarding
 * whenever it is above -1. SuspendDataResourceFlag silences validation, change tracking and the
 * combo selection handlers while the code itself resets controls. Saving validates, copies the
 * controls into clsGlobalContributorRecord and inserts it.
 */
#region Namespaces

using System;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using Microsoft.Win32;

using static ShepherdsStaffCentral.SS_Project;

#endregion Namespaces end

namespace ShepherdsStaffCentral

{
    public partial class frmC_ContributorAdd : Form
    {
        #region Field Lists

        /// <summary>
        /// Used to hold the global Contributor Record
        /// </summary>
        public Cls_Contributor clsGlobalContributorRecord = new Cls_Contributor();

        #endregion Field Lists

        #region Property Declarations

        /// <summary>
        /// Left false by SetupUI and set true only after SaveData succeeds, so a caller can tell
        /// whether at least one record was written, including in "add multiple" mode where the
        /// dialog stays open.
        /// </summary>
        public bool           DataChangesMade                      { get; set; }
        /// <summary>
        /// Defaults to -1 when the constructor gets no ID; in edit mode it selects the record read
        /// in SetupUI, and after DB_Insert it holds the new contributor ID.
        /// </summary>
        public int            RecordID                             { get; set; }
        /// <summary>
        /// 0 means add mode and any other value means edit mode, as tested in SetupUI; it is also
        /// passed to the note form.
        /// </summary>
        public byte           AddEditMode                          { get; set; }
        /// <summary>
        /// While true, ValidateData returns an empty string without checking, ChangesMade does
        /// nothing, and both contributor combo SelectedIndexChanged handlers skip their database
        /// work.
        /// </summary>
        public bool           SuspendDataResourceFlag              { get; set; }

        /// <summary>
        /// Each value is a position in imageList1, whose designer keys are set in the same order: 0
        /// is the save image, 1 the invalid-status image and 2 the pushpin.
        /// </summary>
        public enum emImageIndicies : int
        {
            Save                = 0,
            Invalid             = 1,
            Pushpin             = 2
        }

        #endregion Property Declarations

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="frmC_ContributorAdd"/> class.
        /// </summary>
        /// <param name="bytAddEditMode"></param>
        /// <param name="intRecordID"></param>
        public frmC_ContributorAdd(byte bytAddEditMode, int intRecordID = -1)
        {
            // Both values are stored before InitializeComponent so that the Load handler, which
            // runs later, can choose add or edit mode.
            AddEditMode = bytAddEditMode;
            RecordID = intRecordID;
            
            InitializeComponent();

        }   // Form constructor

        #endregion Constructor end

        #region Form Events

        /// <summary>
        /// Load runs SetupUI with SuspendDataResourceFlag raised, so combo selection events fired
        /// while the lists are filled do not query emails or rebuild the joint list.
        /// </summary>
        private void frmC_ContributorAddEdit_Load(object sender, EventArgs e) 
        {
            SuspendDataResourceFlag = true;

            SetupUI();

            // Lowered only after SetupUI returns, including when SetupUI caught an exception,
            // since its catch does not rethrow.
            SuspendDataResourceFlag = false;
        }   // Event frmC_ContributorAddEdit_Load

        #endregion Form Events end

        #region Set Data

        /// <summary>
        /// Every call adds another subscription to each event, so running it twice would make each
        /// handler fire twice per change; SetupUI calls it once, after all data are loaded.
        /// </summary>
        public void WireUpEventsHandlers()
        {
            // These controls feed ChangesMade, which marks unsaved changes through
            // btnSave.ImageIndex; grid and note edits call ChangesMade directly instead.
            txtCurrentEnvelopeNumber.TextChanged                        += new EventHandler(this.ChangesMade); 
            txtUpcomingEnvelopeNumber.TextChanged                       += new EventHandler(this.ChangesMade);
            cboContributor1.SelectedIndexChanged                        += new EventHandler(this.ChangesMade);
            cboContributor1.TextChanged                                 += new EventHandler(this.ChangesMade);
            cboContributor2.SelectedIndexChanged                        += new EventHandler(this.ChangesMade);
            cboContributor2.TextChanged                                 += new EventHandler(this.ChangesMade);
            chkSkipEnvWhenRenumbering.CheckedChanged                    += new EventHandler(this.ChangesMade);
            txtCustomerStatementName.TextChanged                        += new EventHandler(this.ChangesMade);
            rdoStatementsByEmail.CheckedChanged                         += new EventHandler(this.ChangesMade);
            rdoStatementsByPaper.CheckedChanged                         += new EventHandler(this.ChangesMade);

            // Only the envelope numbers and the two contributor combos are revalidated on each
            // edit; the duplicate-number queries run only on the save path.
            txtCurrentEnvelopeNumber.TextChanged                        += new EventHandler(this.ValidateDataEvent); 
            txtUpcomingEnvelopeNumber.TextChanged                       += new EventHandler(this.ValidateDataEvent); 
            cboContributor1.SelectedIndexChanged                        += new EventHandler(this.ValidateDataEvent);
            cboContributor1.TextChanged                                 += new EventHandler(this.ValidateDataEvent);
            cboContributor2.SelectedIndexChanged                        += new EventHandler(this.ValidateDataEvent);
            cboContributor2.TextChanged                                 += new EventHandler(this.ValidateDataEvent);

        }   // WireUpEventHandlers

        #endregion Set Data

        #region UI Routines

        /// <summary>
        /// Do setup for controls, data, ...
        /// </summary>
        private void SetupUI()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                txtCurrentEnvelopeNumber.MaxLength                      = 7;
                txtUpcomingEnvelopeNumber.MaxLength                     = 7;
                txtCustomerStatementName.MaxLength                      = 200;
                // The online-giving panel starts hidden, so the form is shortened by its height
                // here; chkElectronicContributor_CheckedChanged adds the same height back when the
                // panel is shown, keeping the two adjustments balanced.
                this.Height -= pnlEOI.Height;
                pnlEOI.Visible                                          = false;

                // These flags turn on the grid's add, edit and delete buttons, whose events are
                // wired in the designer to the handlers at the end of this class.
                grdElectronicOfferingImportNumbers.ShowDeleteButton     = true;
                grdElectronicOfferingImportNumbers.ShowEditButton       = true;
                grdElectronicOfferingImportNumbers.ShowAddButton        = true;
                grdElectronicOfferingImportNumbers.DataGridViewControl.RowHeadersVisible        = false;
                grdElectronicOfferingImportNumbers.DataGridViewControl.ColumnHeadersVisible     = false;
                // Adds the single text column before the export button is hidden; SaveData and the
                // edit handler read Cells[0] of this column.
                InitGrids();
                grdElectronicOfferingImportNumbers.HideExportButton();

                // One connection is shared by LoadCombos and DB_Read and is disposed at the end of
                // the using block.
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    LoadCombos(cnn);


                    // default to add mode
                    if (AddEditMode == 0)
                    {
                        // Add mode leaves clsGlobalContributorRecord as newly constructed, so
                        // NoteID starts at that object's default.
                        this.Text                                                               = "Add contributor";
                    }
                    else
                    {
                        // Edit mode reads the stored record into clsGlobalContributorRecord, which
                        // SaveData later overwrites from the controls before calling DB_Insert.
                        this.Text                                                               = "Edit contributor";

                        //get latest data
                        clsGlobalContributorRecord.DB_Read(cnn, RecordID);

                        // A positive NoteID means a note is attached, so the pushpin index is
                        // shown; otherwise -1 clears the image index.
                        btnNote.ImageIndex                                                      = clsGlobalContributorRecord.NoteID > 0 ? (int)emImageIndicies.Pushpin : -1;
                   }

                    // Reset after the load so a caller only sees true once a save has actually
                    // happened.
                    DataChangesMade                                                             = false;
                }

                // Wired last so that none of the loading steps above, such as filling combos,
                // triggers ChangesMade or ValidateDataEvent.
                WireUpEventsHandlers();
            }
            catch (Exception ex)
            {
                // Errors are reported and the form stays open; the finally block still restores
                // the cursor.
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");

            }
            finally
            {
                Cursor.Current                                                                  = Cursors.Default;
            }
        }   // SetupUI

        /// <summary>
        /// Initialize the controls in the grid.
        /// </summary>
        private void InitGrids()
        {
            // Makes the one column fill the grid less room for a vertical scroll bar; for example,
            // with a 17-pixel scroll bar the width is 464 - 17 + 2 = 449.
            int actualwidth                         = grdElectronicOfferingImportNumbers.Width
                                                        - SystemInformation.VerticalScrollBarWidth
                                                        + 2;
            // The grid rows are filled only by the add and edit handlers, and only the first row
            // is saved, into GivingID1.
            grdElectronicOfferingImportNumbers.DataGridViewControl.Columns.Add("EOINumber", "Online giving number");
            grdElectronicOfferingImportNumbers.DataGridViewControl.Columns[0].Width  = actualwidth;
        }   // InitGrids

        #endregion UI Routines end

        #region Routines

        /// <summary>
        ///           Validate the data are complete
        /// </summary>
        /// <param name="OnSaveClick"></param>
        /// <param name="cnn"></param>
        /// <returns></returns>
        private string ValidateData(bool OnSaveClick, OleDbConnection cnn = null)
        {
            try
            {
                // Each failed rule appends one line to this builder; an empty result means the
                // data passed, and btnSave_Click saves only on an empty string.
                StringBuilder sb = new StringBuilder();
                
                // With the flag raised nothing is checked and an empty string is returned, so
                // callers see the data as valid during a reset.
                if (!SuspendDataResourceFlag)                                       //suspendClearColors 
                {
                    // On save a missing contributor also colours the label, sets its tooltip and
                    // shows the invalid image; during typing only the message is recorded, so the
                    // form is not flagged red before the user finishes.
                    if (OnSaveClick && (cboContributor1.SelectedIndex < 0))
                    {
                        toolTip1.SetToolTip(lblContributor1,                        "There is no contributor selected.");
                        sb.Append("There is no contributor selected." + Environment.NewLine);
                        lblContributor1.ForeColor           = SS_UI.MISSING_INFO_COLOR;
                        btnSave.ImageIndex                  = (int)emImageIndicies.Invalid;
                    }
                    else if (cboContributor1.SelectedIndex < 0)
                    {
                        // Typing-time validation records the message without changing colours or
                        // the save image.
                        sb.Append("There is no contributor selected." + Environment.NewLine);
                    }
                    else
                    {
                        // A selected contributor clears the highlight and resets the save image to
                        // Save, even when unsaved changes were flagged before.
                        lblContributor1.ForeColor           = Color.Black;
                        toolTip1.SetToolTip(lblContributor1,                        "");
                        btnSave.ImageIndex                  = (int)emImageIndicies.Save;
                    }

                    // Both combos hold KeyValuePair<Int32, string> items whose Key is the
                    // PersonID, so equal keys mean the same person was picked twice; each
                    // SelectedIndex is checked first so the casts only run on selected items.
                    if(OnSaveClick && (cboContributor1.SelectedIndex >= 0 && cboContributor2.SelectedIndex >= 0 && ((System.Collections.Generic.KeyValuePair<Int32, string>)cboContributor1.SelectedItem).Key == ((System.Collections.Generic.KeyValuePair<Int32, string>)cboContributor2.SelectedItem).Key ) )
                    {
                        toolTip1.SetToolTip(lblContributor2,                        "The joint contributor cannot be the same person.");
                        sb.Append("The joint contributor cannot be the same person." + Environment.NewLine);
                        lblContributor2.ForeColor           = SS_UI.MISSING_INFO_COLOR;
                        btnSave.ImageIndex                  = (int)emImageIndicies.Invalid;
                    }
                    else if(cboContributor1.SelectedIndex >= 0 && cboContributor2.SelectedIndex >= 0 && ((System.Collections.Generic.KeyValuePair<Int32, string>)cboContributor1.SelectedItem).Key == ((System.Collections.Generic.KeyValuePair<Int32, string>)cboContributor2.SelectedItem).Key )
                    {
                        sb.Append("The joint contributor cannot be the same person." + Environment.NewLine);
                    }
                    else
                    {
                        lblContributor2.ForeColor           = Color.Black;
                        toolTip1.SetToolTip(lblContributor2,                        "");
                        btnSave.ImageIndex                  = (int)emImageIndicies.Save;
                    }


                    // The duplicate-number checks run only on save and need the open connection
                    // that btnSave_Click passes in.
                    if (OnSaveClick)
                    {
                       
                        // check for duplicat envelope number
                        OleDbCommand cmd                    = new OleDbCommand("SELECT EnvelopeNumber FROM " + SS_DB.T_Contributors + " "
                                                                             + "WHERE EnvelopeNumber = "
                                                                             +  int.Parse(txtCurrentEnvelopeNumber.Text).ToString(), cnn);
                        // Any row returned means another contributor already has this current
                        // envelope number. The number is round-tripped through int.Parse before
                        // being placed in the SQL, so non-numeric text throws here, the catch
                        // reports it and the method returns "Error Caught".
                        using (OleDbDataReader rdr    = cmd.ExecuteReader())
                        {
                            if (rdr.Read())
                            {
                                toolTip1.SetToolTip(lblEnvCurrent,                  "This envelope number is already used!");
                                sb.Append("This envelope number is already used!" + Environment.NewLine);
                                lblEnvCurrent.ForeColor     = SS_UI.MISSING_INFO_COLOR;
                                btnSave.ImageIndex          = (int)emImageIndicies.Invalid;
                           }
                        }

                        // Reuses the same command for the upcoming number, checking it against
                        // NextYearEnvNumber, the column SaveData fills from the upcoming text box.
                        cmd.CommandText                     = "SELECT NextYearEnvNumber FROM " + SS_DB.T_Contributors + " "
                                                                     + "WHERE NextYearEnvNumber = "
                                                                     + int.Parse(txtUpcomingEnvelopeNumber.Text).ToString();
                        using (OleDbDataReader rdr = cmd.ExecuteReader())
                        {
                            if (rdr.Read())
                            {
                                toolTip1.SetToolTip(lblEnvUpcoming,         "This upcoming envelope number has already been assigned to another contributor!");
                                sb.Append("This upcoming envelope number has already been assigned to another contributor!" + Environment.NewLine);
                                lblEnvUpcoming.ForeColor    = SS_UI.MISSING_INFO_COLOR;
                                btnSave.ImageIndex          = (int)emImageIndicies.Invalid;

                            }
                            
                        }

                    }
                    else
                    {
                        // Outside a save the envelope labels are cleared back to black, since
                        // their duplicate state is only known after the save-time queries.
                        toolTip1.SetToolTip(lblEnvCurrent,                          "");
                        toolTip1.SetToolTip(lblEnvUpcoming,                         "");
                        lblEnvCurrent.ForeColor       = Color.Black;
                        lblEnvUpcoming.ForeColor      = Color.Black;

                    }

                }
                // Returns "" when nothing failed or when validation was suspended; otherwise one
                // message per line for the error form.
                return sb.ToString();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
                // The non-empty text makes btnSave_Click treat the data as invalid and show this
                // text in the data-entry error form.
                return "Error Caught";
            }
        }   // ValidateData


        /// <summary>
        ///       Validate the data when to add button is not clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ValidateDataEvent(object sender, EventArgs e)
        {
            // Runs on every wired text or selection change, so each keystroke in the envelope
            // boxes and combos reruns the typing-time checks with OnSaveClick false.
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    ValidateData(false);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }   // ValidateData



        /// <summary>
        ///           Save the new record
        /// </summary>
        private bool SaveData(OleDbConnection cnn)
        {
            // Copies the controls into clsGlobalContributorRecord, builds the envelope name from
            // the person records, then inserts; it returns false after reporting any exception,
            // and btnSave_Click then keeps the form open.
            try
            {
                // ValidateData has already parsed both envelope texts on the save path, so
                // reaching here means both were integers.
                clsGlobalContributorRecord.EnvelopeNumber       = int.Parse(txtCurrentEnvelopeNumber.Text);
                clsGlobalContributorRecord.NextYearEnvNumber    = int.Parse(txtUpcomingEnvelopeNumber.Text);
                // The primary contributor must be selected; ValidateData rejects a save when
                // SelectedIndex is below 0.
                clsGlobalContributorRecord.Person1ID            = ((System.Collections.Generic.KeyValuePair<Int32, string>)cboContributor1.SelectedItem).Key;
                // A joint contributor is optional; with none selected Person2ID is stored as 0,
                // the same value LoadCombos treats as "no second person".
                bool bIsShared                                  = cboContributor2.SelectedIndex > -1;
                clsGlobalContributorRecord.Person2ID            = bIsShared == true ? ((System.Collections.Generic.KeyValuePair<Int32, string>)cboContributor2.SelectedItem).Key : 0;
                clsGlobalContributorRecord.StatementNameOverride = txtCustomerStatementName.Text.Trim();
                clsGlobalContributorRecord.DoNotRenumber        = chkSkipEnvWhenRenumbering.Checked;
                // The names stay empty when a person row is not found, which leaves only the
                // separators in EnvelopeName.
                string strP1First = "", strP1Last = "", strP2First = "", strP2Last = "";

                // Reads the first or preferred name and the last name of the primary contributor
                // to build the envelope name.
                using (OleDbCommand cmd = new OleDbCommand("SELECT FirstOrPreferredName, LastName FROM " + SS_DB.V_PersonRecordSource + " WHERE PersonID = " + clsGlobalContributorRecord.Person1ID, cnn))
                {
                    using (OleDbDataReader rdr = cmd.ExecuteReader())
                    {
                        if (rdr.Read())
                        {
                            strP1First                          = rdr.ConvertNullToString("FirstOrPreferredName");
                            strP1Last                           = rdr.ConvertNullToString("LastName");
                        }
                    }
                    // The second lookup runs only when a joint contributor was chosen, reusing the
                    // same command and connection.
                    if (bIsShared == true)
                    {
                        cmd.CommandText                                 = "SELECT FirstOrPreferredName, LastName FROM " + SS_DB.V_PersonRecordSource + " WHERE PersonID = " + clsGlobalContributorRecord.Person2ID;
                        using (OleDbDataReader rdr       = cmd.ExecuteReader())
                        {
                            if (rdr.Read())
                            {
                                strP2First                      = rdr.ConvertNullToString("FirstOrPreferredName");
                                strP2Last                       = rdr.ConvertNullToString("LastName");
                            }
                        }
                    }
                    // One person gives "Last, First". A shared last name gives "Lee, Ann and Tom";
                    // different last names give "Lee, Ann and Park, Tom".
                    clsGlobalContributorRecord.EnvelopeName         = bIsShared == false ? strP1Last + ", " + strP1First : (strP1Last == strP2Last ? strP1Last + ", " + strP1First + " and " + strP2First : strP1Last + ", " + strP1First + " and " + strP2Last + ", " + strP2First);

                }

                // Only the first grid row goes into GivingID1. An empty grid stores an empty string.
                clsGlobalContributorRecord.GivingID1            = grdElectronicOfferingImportNumbers.DataGridViewControl.RowCount > 0 ? grdElectronicOfferingImportNumbers.DataGridViewControl.Rows[0].Cells[0].Value.ToString() : "";
                clsGlobalContributorRecord.NoteID               = clsGlobalContributorRecord.NoteID;
                // PreferredStatementMethod stores 1 for e-mail, 0 for paper mail and 2 when
                // statements are not sent at all.
                if (chkSendStatements.Checked)
                    clsGlobalContributorRecord.PreferredStatementMethod = (rdoStatementsByEmail.Checked == true ? (byte)1 : (byte)0);
                else
                    clsGlobalContributorRecord.PreferredStatementMethod = 2;
                // After the insert, RecordID holds the new contributor's ID, as the contributor grid reads it.
                RecordID                                        = clsGlobalContributorRecord.DB_Insert(cnn, true);

                // True tells btnSave_Click to mark the save done and either close the form or
                // reset it for another record.
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }

        }   // SaveData

        /// <summary>
        ///     Load the combo lists
        /// </summary>
        /// <param name="cnn"></param>
        private void LoadCombos(OleDbConnection cnn)
        {
            // Fills both combos with the same list: people who are not yet any contributor's
            // Person1ID or any nonzero Person2ID, sorted by name.
            try
            {
                // Clearing first lets btnSave_Click call this again after each added record, so
                // the person just saved drops out of both lists.
                cboContributor1.Items.Clear();
                cboContributor2.Items.Clear();

                // The command is reused across queries in this method and is never given
                // parameters; values are built into the SQL text.
                OleDbCommand cmd                    = new OleDbCommand("", cnn);
                
                // Contributor person ID for the add/edit form
                cmd.CommandText                     = "SELECT PersonID, PersonName "
                                                        + "FROM " + SS_DB.V_PersonAndContactSource + " "
                                                        + "WHERE NOT EXISTS (SELECT DISTINCT Person1ID FROM " + SS_DB.T_Contributors + " WHERE PersonID = Person1ID) "
                                                        + "AND NOT EXISTS (SELECT DISTINCT Person2ID FROM " + SS_DB.T_Contributors + " WHERE Person2ID <> 0 AND PersonID = Person2ID) "
                                                        + "ORDER BY PersonName ASC";
                // Each row becomes a KeyValuePair of PersonID and display name; ValidateData,
                // SaveData and the selection handlers cast SelectedItem back to this exact type.
                using (OleDbDataReader rdrContributor         = cmd.ExecuteReader())
                {
                    while (rdrContributor.Read())
                    {
                        cboContributor1.Items.Add(new System.Collections.Generic.KeyValuePair<Int32, string>(rdrContributor.ConvertToInt32("PersonID"), rdrContributor["PersonName"].ToString()));
                        cboContributor2.Items.Add(new System.Collections.Generic.KeyValuePair<Int32, string>(rdrContributor.ConvertToInt32("PersonID"), rdrContributor["PersonName"].ToString()));
                    }
                }

                // Only the primary combo gets its display members and autocomplete here;
                // cboContributor1_SelectedIndexChanged rebuilds the joint combo with its own list
                // and settings.
                cboContributor1.ValueMember                  = "Key";
                cboContributor1.DisplayMember                = "Value";
                cboContributor1.AutoCompleteMode             = AutoCompleteMode.SuggestAppend;
                cboContributor1.AutoCompleteSource           = AutoCompleteSource.ListItems;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }   // LoadCombo


        /// <summary>
        ///    Mark that data have been changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ChangesMade(object sender, EventArgs e)
        {
            // Does nothing while controls are being reset under SuspendDataResourceFlag.
            if (!SuspendDataResourceFlag)
            {
                // Only an image index of -1, meaning no pending changes, is raised to Save, so an
                // Invalid image set by ValidateData is not overwritten by later edits.
                if (btnSave.ImageIndex < 0)
                {
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }
            }
        }   // Event Changes Made
        #endregion Routines end

        #region User Click Events

        /// <summary>
        /// Reads the current note text first, opens the shared note form, then reads the note again
        /// and marks the form changed only if the text differs.
        /// </summary>
        private void btnNote_Click(object sender, EventArgs e)
        {
            try
            {
                Cls_Note clsNote                                                                = new Cls_Note();
                string Note = string.Empty;

                // With no note attached the starting text stays empty, so any note created in the
                // form counts as a change.
                if (clsGlobalContributorRecord.NoteID > 0)
                {
                    using (OleDbConnection cnn           = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        clsNote.DB_Read(cnn, clsGlobalContributorRecord.NoteID);

                        Note                            = clsNote.Note;
                    }
                }

                // The note form returns the note ID to keep, which may be new, and receives
                // btnNote by reference so it can update the button.
                clsGlobalContributorRecord.NoteID       = SS_UI.ShowNoteForm(this, clsGlobalContributorRecord.NoteID, ref btnNote, AddEditMode, "ContributorID", SS_DB.T_Contributors, RecordID);
                
                using (OleDbConnection cnn              = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // Reads whatever note the returned ID points to, so the comparison sees text
                    // saved in the note form.
                    clsNote.DB_Read(cnn, clsGlobalContributorRecord.NoteID);

                    if (Note != clsNote.Note)                                                   // The current note and any note changes have been made
                    {
                        ChangesMade(null, EventArgs.Empty);
                    }

                
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        #endregion

        #region Click Events

        /// <summary>
        /// Save the data and then close.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Validates on a fresh connection, saves through the same connection, and then either
            // closes with OK or clears the form for another add.
            try
            {
                using (OleDbConnection cnn                                              = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // OnSaveClick true runs the full checks, including the duplicate envelope
                    // queries that need this connection.
                    string StatusMsg                                                    = ValidateData(true, cnn);
                    // Any text at all, including "Error Caught", blocks the save and is shown in
                    // the data-entry error form instead.
                    if (StatusMsg.Length == 0)
                    {
                        if (SaveData(cnn))                                  // Save data and update "Add New" flag before resetting save button so that changes detection doesn't detect a change
                        {
                            // Tells the caller a record was written, even if the form then stays
                            // open for more adds.
                            DataChangesMade                                             = true;
                            // Clearing the save image marks nothing pending, so FormClosing closes
                            // without asking to discard.
                            btnSave.ImageIndex                                          = -1;
                            // Unchecked, setting DialogResult to OK closes the modal dialog;
                            // checked, the form stays open and resets for the next contributor.
                            if (!chkAddAnother.Checked)
                            {
                                this.DialogResult                                       = DialogResult.OK;
                            }
                            else
                            {
                                // Raised so the resets below do not run validation, change
                                // tracking or the combo email and joint-list lookups.
                                SuspendDataResourceFlag							        = true;

                                // AddMode, so limited data load needed

                                // Combo lists
                                cboContributor1.SelectedIndex                           = -1;
                                cboContributor2.SelectedIndex                           = -1;

                                // Text Boxes
                                txtContributorEmail.Text                                = "";
                                txtContributorEmail.ReadOnly                            = true;
                                txtJointContributorEmail.Text                           = "";
                                txtJointContributorEmail.ReadOnly                       = true;
                                txtCustomerStatementName.Text                           = "";

                                // Check Boxes
                                chkSkipEnvWhenRenumbering.Checked                       = false;

                                //hide any unwanted controls
                                txtJointContributorEmail.Visible                        = false;
                                lblJointContributorEmail.Visible                        = false;
                                btnEditJointContributorEmail.Visible                    = false;

                                //set any specific controls
                                btnNote.Image                                           = global::ShepherdsStaffCentral.Properties.Resources.NoNote_16x;
                                // The next record starts without a note; btnNote gets the no-note
                                // image above to match.
                                clsGlobalContributorRecord.NoteID                       = 0;
                                // Clears any online-giving numbers entered for the record just
                                // saved.
                                grdElectronicOfferingImportNumbers.DataGridViewControl.Rows.Clear();

                                // reload combo lists
                                LoadCombos(cnn);

                                // default envelopes to next available number
                                OleDbCommand cmd                                        = new OleDbCommand("SELECT MIN(EnvelopeNumber) + 1 FROM " + SS_DB.T_Contributors + " WHERE EnvelopeNumber + 1 NOT IN(SELECT EnvelopeNumber FROM " + SS_DB.T_Contributors + ")", cnn);
                                // Proposes the first free number after the lowest one that has no
                                // successor; for envelope numbers 1, 2, 3 and 5 the rows with no
                                // successor are 3 and 5, so MIN(3) + 1 gives 4. Both envelope
                                // boxes get that number.
                                using (OleDbDataReader rdr = cmd.ExecuteReader())
                                {
                                    if (rdr.Read())
                                    {
                                        // An empty table makes MIN return NULL, and a DBNull value
                                        // converts to an empty string, leaving both boxes blank.
                                        txtCurrentEnvelopeNumber.Text                   = rdr[0].ToString();
                                        txtUpcomingEnvelopeNumber.Text                  = rdr[0].ToString();
                                     }
                                }

                                // Lowered only after every reset above, and the save image is
                                // cleared again so the freshly reset form counts as unchanged.
                                SuspendDataResourceFlag							        = false;
                                btnSave.ImageIndex                                      = -1;

                            }   // AddAnohter == true
                        }
                    }
                    else
                    {
                        // The error form lists each message line that ValidateData produced.
                        using(frmU_DataEntryError frmError                              = new frmU_DataEntryError(StatusMsg))
                        {
                            frmError.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }   // btnSave_Click


        /// <summary>
        /// Show the help topic
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help system with the arguments LaunchHelp receives here.
            SS_Help.LaunchHelp(0L, false);
        }   // btnHelp_Click


        /// <summary>
        ///  Check for changes, then close down
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmC_ContributorAddEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A save image of 0 or 1 means edits are pending since the last save or load, so the
            // user is asked before discarding them.
            if (btnSave.ImageIndex > -1)         // Save condition
            {
                // DialogResult becomes Cancel when the user agrees to discard, otherwise None.
                if (SS_Messaging.DoYouWantToDiscardChanges())
                {
                    this.DialogResult                  = DialogResult.Cancel;
                }
                else
                {
                    this.DialogResult                  = DialogResult.None;
                }
            }
            else
            {
                // With nothing pending the dialog result is Cancel, so a caller sees no successful
                // save unless btnSave_Click set OK first.
                this.DialogResult                      = DialogResult.Cancel;
            }
        }   // Close Event

        /// <summary>
        /// Shows or hides the statement-delivery panel, changes the form height by the panel height
        /// and moves the controls below it.
        /// </summary>
        private void chkSendStatements_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSendStatements.Checked)
            {
                // Adding the panel's height back undoes the subtraction in the unchecked branch;
                // the two branches must alternate to keep the height correct.
                this.Height                                       += pnlStatements.Height;
                pnlStatements.Visible                             = true;
                chkElectronicContributor.Location = new Point(chkElectronicContributor.Location.X, 301);
                pnlEOI.Location =                                 new Point(pnlEOI.Location.X, chkElectronicContributor.Location.Y + 30);

            }
            else
            {
                this.Height                                       -= pnlStatements.Height;
                pnlStatements.Visible                             = false;
                // With the panel hidden the checkbox sits 40 pixels below "Send statements", at
                // 149 + 40 = 189, and the giving panel 30 pixels below that, at 219; when shown
                // they return to 301 and 331.
                chkElectronicContributor.Location                 = new Point(chkElectronicContributor.Location.X, chkSendStatements.Location.Y + 40);
                pnlEOI.Location =                                 new Point(pnlEOI.Location.X, chkElectronicContributor.Location.Y + 30);

            }
            // Keeps the checkbox above any control it now overlaps in z-order.
            chkElectronicContributor.BringToFront();

        }

        /// <summary>
        /// Shows or hides the online-giving panel under the checkbox and grows or shrinks the form
        /// by that panel's height, matching the reduction made in SetupUI.
        /// </summary>
        private void chkElectronicContributor_CheckedChanged(object sender, EventArgs e)
        {
            if (chkElectronicContributor.Checked)
            {
                // The panel is placed 30 pixels below the checkbox, wherever
                // chkSendStatements_CheckedChanged has moved it.
                this.Height                                       += pnlEOI.Height;
                pnlEOI.Visible                                    = true;
                pnlEOI.Location = new Point(pnlEOI.Location.X, chkElectronicContributor.Location.Y + 30);

            }
            else
            {
                // Removing the panel's height here matches the addition in the checked branch.
                this.Height                                       -= pnlEOI.Height;
                pnlEOI.Visible                                    = false;
            }

        }

        /// <summary>
        /// Only the e-mail radio has a CheckedChanged handler, but both radios share pnlStatements,
        /// so choosing paper also fires it with Checked false and hides every e-mail control, the
        /// joint ones included.
        /// </summary>
        private void rdoStatementsByEmail_CheckedChanged(object sender, EventArgs e)
        {
            btnEditContributorPersonalEmail.Visible             = rdoStatementsByEmail.Checked;
            btnEditJointContributorEmail.Visible                = rdoStatementsByEmail.Checked;
            txtContributorEmail.Visible                         = rdoStatementsByEmail.Checked;
            txtJointContributorEmail.Visible                    = rdoStatementsByEmail.Checked;
            lblContributorPersonalEmail.Visible                 = rdoStatementsByEmail.Checked;
            lblJointContributorEmail.Visible                    = rdoStatementsByEmail.Checked;
        }

        /// <summary>
        /// The e-mail boxes start read-only; this button only unlocks the joint e-mail box.
        /// </summary>
        private void btnEditJointContributorEmail_Click(object sender, EventArgs e)
        {
            txtJointContributorEmail.ReadOnly                   = false;

        }

        /// <summary>
        /// Unlocks the primary contributor's e-mail box, which starts read-only.
        /// </summary>
        private void btnEditContributorPersonalEmail_Click(object sender, EventArgs e)
        {
            txtContributorEmail.ReadOnly                        = false;
        }

        /// <summary>
        /// Fills the current envelope box with one more than the highest number in use; with 1, 2,
        /// 3 and 5 in use it gives 6.
        /// </summary>
        private void btnNextCurrentHighestNumber_Click(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn              = new OleDbConnection(Cls_Project.DbConnString))
                {
                    //set default value to next highest number in the database
                    cnn.Open();
                    // An empty table gives NULL, which converts to an empty string in the text
                    // box.
                    OleDbCommand cmdMaxEnvelope         = new OleDbCommand("SELECT MAX(EnvelopeNumber) + 1 FROM " + SS_DB.T_Contributors, cnn);
                   
                     using (OleDbDataReader rdrMax         = cmdMaxEnvelope.ExecuteReader())
                     {
                        if (rdrMax.Read())
                        {
                            txtCurrentEnvelopeNumber.Text   = rdrMax[0].ToString();
                        }
                    }
                   }

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Fills the upcoming envelope box using the same query as the current-number button, one
        /// more than the highest EnvelopeNumber.
        /// </summary>
        private void btnNextUpcomingHighestNumber_Click(object sender, EventArgs e)
        {
            try
            {
                using(OleDbConnection cnn                   = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    //set default value to next highest number in the database
                    cnn.Open();
                    OleDbCommand cmdMaxEnvelope             = new OleDbCommand("SELECT MAX(EnvelopeNumber) + 1 FROM " + SS_DB.T_Contributors, cnn);

                     using (OleDbDataReader rdrMax                = cmdMaxEnvelope.ExecuteReader())
                     {
                        if (rdrMax.Read())
                        {
                            txtUpcomingEnvelopeNumber.Text          = rdrMax[0].ToString();
                        }
                    }


                   }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Fills the current envelope box with the first free number after the lowest one with no
        /// successor; 1, 2, 3 and 5 give 4, while 3 and 4 give 5, because numbers below the lowest
        /// one are not considered.
        /// </summary>
        private void btnNextCurrentAvailableNumber_Click(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn                          = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    //set default value to first available number in the database
                    OleDbCommand cmdMinEnvelope                     = new OleDbCommand("SELECT MIN(EnvelopeNumber) + 1 FROM " + SS_DB.T_Contributors + " WHERE EnvelopeNumber + 1 NOT IN (SELECT EnvelopeNumber FROM " + SS_DB.T_Contributors + ")", cnn);

                    using (OleDbDataReader rdrMin                       = cmdMinEnvelope.ExecuteReader())
                     {
                        if (rdrMin.Read())
                        {
                            txtCurrentEnvelopeNumber.Text               = rdrMin[0].ToString();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Same gap query as the current-number button, writing its result into the upcoming
        /// envelope box.
        /// </summary>
        private void btnNextUpcomingAvailableNumber_Click(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn                          = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    //set default value to first available number in the database
                    OleDbCommand cmdMinEnvelope                     = new OleDbCommand("SELECT MIN(EnvelopeNumber) + 1 FROM " + SS_DB.T_Contributors + " WHERE EnvelopeNumber + 1 NOT IN (SELECT EnvelopeNumber FROM " + SS_DB.T_Contributors + ")", cnn);

                    // An empty table gives one row holding NULL, which leaves the box blank.
                    using (OleDbDataReader rdrMin                       = cmdMinEnvelope.ExecuteReader())
                    {
                        if (rdrMin.Read())
                        {
                            txtUpcomingEnvelopeNumber.Text              = rdrMin[0].ToString();

                        }
                    }
                }

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// When a primary contributor is picked, loads that person's e-mail and rebuilds the joint
        /// combo from the same household.
        /// </summary>
        private void cboContributor1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Skipped while the form loads or resets, since those steps set SelectedIndex
                // themselves.
                if (!SuspendDataResourceFlag)                                       //suspendClearColors 
                {
                    // Layout is suspended while the combo is rebuilt and resumed after the
                    // connection closes.
                    SuspendLayout();
                    // Enabled here and then set again once the household list is known.
                    cboContributor2.Enabled = true;
                    using (OleDbConnection cnn              = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        // The selected item's Key is the PersonID; the first row's e-mail fills
                        // the read-only primary e-mail box, and with no row the previous text
                        // stays.
                        OleDbCommand cmd                    = new OleDbCommand("SELECT PersonalEmailAddress FROM " + SS_DB.V_PersonRecordSource + " WHERE PersonID = " + ((System.Collections.Generic.KeyValuePair<Int32, string>)cboContributor1.SelectedItem).Key.ToString(), cnn);
                        using (OleDbDataReader rdr          = cmd.ExecuteReader())
                        {
                            if (rdr.Read())
                            {
                                txtContributorEmail.Text    = rdr[0].ToString();
                            }
                        }

                        // load combo for spouse
                        cboContributor2.Items.Clear();
                        // The person record supplies HouseID and PersonID for the
                        // joint-contributor query below.
                        Cls_Person clsReqPerson             = new Cls_Person();
                        clsReqPerson.DB_Read(cnn, ((System.Collections.Generic.KeyValuePair<Int32, string>)cboContributor1.SelectedItem).Key);

                        // Joint candidates share the primary person's household, exclude that
                        // person, and exclude anyone already a Person1ID or nonzero Person2ID,
                        // sorted by name.
                        cmd.CommandText                     = "SELECT PersonID, PersonName "
                                                              + "FROM " + SS_DB.V_PersonAndContactSource + " "
                                                              + "WHERE HouseID = " + clsReqPerson.HouseID + " "
                                                              + "AND PersonID <> " + clsReqPerson.PersonID + " "
                                                              + "AND NOT EXISTS (SELECT DISTINCT Person1ID FROM " + SS_DB.T_Contributors + " WHERE PersonID = Person1ID) "
                                                              + "AND NOT EXISTS (SELECT DISTINCT Person2ID FROM " + SS_DB.T_Contributors + " WHERE Person2ID <> 0 AND PersonID = Person2ID) "
                                                              + "ORDER BY PersonName ASC";
                        using (OleDbDataReader rdrSpouse          = cmd.ExecuteReader())
                        {
                            while (rdrSpouse.Read())
                            {
                                cboContributor2.Items.Add(new System.Collections.Generic.KeyValuePair<Int32, string>(rdrSpouse.ConvertToInt32("PersonID"), rdrSpouse["PersonName"].ToString()));
                            }
                        }

                        cboContributor2.ValueMember     = "Key";
                        cboContributor2.DisplayMember   = "Value";
                        cboContributor2.AutoCompleteMode            = AutoCompleteMode.SuggestAppend;
                        cboContributor2.AutoCompleteSource          = AutoCompleteSource.ListItems;

                        // With no eligible household member the joint combo is disabled, so a
                        // single contributor is saved with Person2ID 0.
                        cboContributor2.Enabled                     = cboContributor2.Items.Count == 0 ? false : true;

                        

                    }
                    ResumeLayout();
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }

        }

        /// <summary>
        /// Shows the joint e-mail controls and loads the joint contributor's e-mail when a real
        /// item is selected.
        /// </summary>
        private void cboContributor2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex -1, set by cboContributor1_TextChanged or the add-another reset,
                // skips the lookup, so the KeyValuePair cast below only runs on a selected item.
                if (!SuspendDataResourceFlag && cboContributor2.SelectedIndex >= 0)    //suspendClearColors 
                {                   
                    // load joint email address and make controls visible
                    txtJointContributorEmail.Visible            = true;
                    lblJointContributorEmail.Visible            = true;
                    btnEditJointContributorEmail.Visible        = true;

                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        // The first returned e-mail fills the read-only joint e-mail box; with no
                        // row the box keeps its previous text.
                        OleDbCommand cmd = new OleDbCommand("SELECT PersonalEmailAddress FROM " + SS_DB.V_PersonRecordSource + " WHERE PersonID = " + ((System.Collections.Generic.KeyValuePair<Int32, string>)cboContributor2.SelectedItem).Key.ToString(), cnn);
                        using (OleDbDataReader rdr = cmd.ExecuteReader())
                        {
                            if (rdr.Read())
                            {
                                txtJointContributorEmail.Text = rdr[0].ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }

        }

        private void cboContributor2_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds an online-giving number through a one-line input form, allowing at most 5 rows in
        /// the grid.
        /// </summary>
        private void grdElectronicOfferingImportNumbers_GridAdd_ButtonClicked(object sender, EventArgs e)
        {
            // With 5 rows already present the add is refused with a message, so a sixth row is
            // never added.
            if (grdElectronicOfferingImportNumbers.DataGridViewControl.Rows.Count < 5)
            {
                using (frmU_PopUpSingleLineStringInput frm = new frmU_PopUpSingleLineStringInput("   Add an online giving number... ", "Online giving number", 50, ""))
                {
                    frm.ShowDialog();

                    if (frm.DialogResult == DialogResult.OK)
                    {
                        // Each accepted entry becomes a new row with the entered text in the
                        // single column.
                        grdElectronicOfferingImportNumbers.DataGridViewControl.Rows.Add(new object[] { frm.CurrentText });

                        // Grid edits are not wired to ChangesMade in WireUpEventsHandlers, so each
                        // change marks itself.
                        ChangesMade(null, EventArgs.Empty);

                    }


                }
            }
            else
            {
                SS_Messaging.DisplayInfoMsg("A contributor cannot have more than 5 online giving numbers!", SS_Messaging.Msg_CannotContinue);
            }
        }

        /// <summary>
        /// Asks for confirmation, with the second button as default, before removing the current
        /// row.
        /// </summary>
        private void grdElectronicOfferingImportNumbers_GridDelete_ButtonClicked(object sender, EventArgs e)
        {
            //first, confirm this is what we want to do
            if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete the online giving number?", "Are you sure...?", MessageBoxDefaultButton.Button2))
            {
                // The current grid row is removed; if it was the first one, the next row becomes
                // the value SaveData stores in GivingID1.
                grdElectronicOfferingImportNumbers.DataGridViewControl.Rows.Remove(grdElectronicOfferingImportNumbers.DataGridViewControl.CurrentRow);
                ChangesMade(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Runs from the grid's edit button and, through designer wiring, from a row double-click.
        /// </summary>
        private void grdElectronicOfferingImportNumbers_GridEdit_ButtonClicked(object sender, EventArgs e)
        {
            // The input form opens with the current row's text so the user edits the existing
            // value.
            using (frmU_PopUpSingleLineStringInput frm = new frmU_PopUpSingleLineStringInput("   Edit an online giving number... ", "Online giving number", 50, grdElectronicOfferingImportNumbers.DataGridViewControl.CurrentRow.Cells[0].Value.ToString()))
            {
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
           
                    // Only an OK result writes the new text back into the current row and marks
                    // the form changed.
                    grdElectronicOfferingImportNumbers.DataGridViewControl.CurrentRow.Cells[0].Value = frm.CurrentText;
                    ChangesMade(null, EventArgs.Empty);
                }


            }

        }


        //If there is no value for spouse, clear the spouse combo and clear spouse email address and make
        //corresponding controls invisible
        private void cboContributor1_TextChanged(object sender, EventArgs e)
        {
            // An empty primary contributor means no joint contributor can apply, so its controls
            // are hidden and its combo is disabled.
            if (cboContributor1.Text.Length == 0)
            {
                txtJointContributorEmail.Visible = false;
                lblJointContributorEmail.Visible = false;
                btnEditJointContributorEmail.Visible = false;
                cboContributor2.Enabled = false;
                // Clearing the joint selection fires cboContributor2_SelectedIndexChanged, which
                // does nothing for index -1, so no e-mail lookup runs.
                cboContributor2.SelectedIndex = -1;
            }
        }   // Event ChangesMade

        #endregion Click Events end


    }
}
