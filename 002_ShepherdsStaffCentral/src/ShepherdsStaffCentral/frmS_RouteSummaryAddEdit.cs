/*
 * Presents a modal dialog for adding, editing or copying one route summary record. It loads the
 * route list and option combos over an OLE DB connection, fills the controls from
 * Cls_SchedulerRouteSummary when a record is read, and writes the controls back into that same
 * object on save. The Load handler runs SetupUI, which wires the change and validation handlers
 * only after the controls are filled, so loading a record does not mark the form as changed. The
 * Save button's ImageIndex doubles as the dirty flag: -1 means untouched, and Cancel asks before
 * discarding once it is set. Saving checks the route, date and type, then inserts or updates the
 * record and writes an audit log entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_Project;
using System.Reflection;
using System.Text;

namespace ShepherdsStaffCentral
{
    public class frmS_RouteSummaryAddEdit : Form
    {

        #region "Control Globals"

        /// <summary>
        /// Owns imageList1 and toolTip1, which are created with this container and released in
        /// Dispose.
        /// </summary>
        private IContainer components;

        private CtlSSButton btnHelp;
        private CtlSSButton btnCancel;
        private CtlSSButton btnSave;

        private ImageList imageList1;
        /// <summary>
        /// The values are used as ImageIndex values on btnSave, so their order must match the image
        /// order set in InitializeComponent: 0 is the save image, 1 the invalid image, 2 the
        /// pushpin.
        /// </summary>
        public enum emImageIndicies
        {
            Save,
            Invalid,
            Pushpin
        }

        private ToolTip toolTip1;
        private CtlSSDateBox dteSummaryDate;
        private Label lblSummaryDate;
        private Label lblRoute;
        private Label lblSummaryNotes;
        private CtlSSTextBox txtSummaryNotes;
        private CtlSSComboList cboSummaryType;
        private Label lblSummaryType;
        private CtlSSTextBox txtExpectedRiderTotal;
        private Label lblRouteRiderTotal;
        private CtlSSTextBox txtActualRiderTotal;
        private Label lblActualRiderTotal;
        private CtlSSTextBox txtVisitorTotal;
        private Label lblVisitorTotal;
        private CtlSSTextBox txtSummaryTotal;
        private Label lblSummaryTotal;
        private CtlSSTextBox txtUserTotal1;
        private Label lblUserTotal1;
        private CtlSSTextBox txtUserTotal2;
        private Label lblUserTotal2;
        private CtlSSTextBox txtUserTotal3;
        private Label lblUserTotal3;
        private CtlSSComboList cboUserCombo1;
        private Label lblUserCombo1;
        private CtlSSComboList cboUserCombo2;
        private Label lblUserCombo2;
        private CheckBox chkUserCheckbox1;
        private CheckBox chkUserCheckbox2;
        private CtlSSTextBox txtUserText1;
        private CtlSSTextBox txtUserText2;
        private Label lblUserText1;
        private Label lblUserText2;
        private CtlSSComboSearchableNOADD cboMinistryRoute;

        #endregion

        #region "Properties"

        /// <summary>
        /// Read by the caller after the dialog closes. It is set true after a successful save and
        /// when a copy is prepared, set false when an edit loads, and otherwise keeps its default
        /// of false.
        /// </summary>
        public bool DataChangesMade { get; set; }

        /// <summary>
        /// Holds -1 when the constructor gets no ID. In copy mode SetupUI resets it to 0 after
        /// reading the source record.
        /// </summary>
        public int RecordID { get; set; }

        //This variable will remember this table is open in Add or Edit mode.
        public byte AddEditMode { get; set; }

        /// <summary>
        /// Set around SetupUI in the Load handler; ChangesMade ignores events while it is true.
        /// </summary>
        public bool SuspendDataResourceFlag { get; set; }

        #endregion

        #region "The Summary Class"

        //All the fields there are stored directly and only in this class object.
        public Cls_SchedulerRouteSummary clsGlobalSummaryRecord = new Cls_SchedulerRouteSummary();

        #endregion


        #region "Form Methods"

        /// <summary>
        /// The record ID defaults to -1, which fits Add mode, where SetupUI never reads a record.
        /// </summary>
        public frmS_RouteSummaryAddEdit(byte bytAddEditMode, int intRecordID = -1)
        {
            //AddEditMode can have different values:
            //0 = Add 
            //1 = Edit
            //2 = Copy (a copy of an existing record to add)
            AddEditMode = bytAddEditMode;
            // The ID must be stored before InitializeComponent, because the Load handler that
            // reads the record fires later and relies on it.
            RecordID = intRecordID;
            this.InitializeComponent();

        }

        /// <summary>
        /// Runs once when the form loads. The suspend flag is raised for the whole setup so that
        /// any change events fired while controls are filled do not light the Save image.
        /// </summary>
        private void frmS_MaintenanceAddEdit_Load(object sender, System.EventArgs e)
        {
            SuspendDataResourceFlag = true;
            this.SetupUI();
            SuspendDataResourceFlag = false;
        }

        /// <summary>
        /// Attaches two handlers: ChangesMade to every editable control, and ValidateDataEvent to
        /// only the three required fields (route, date, type). Calling it twice would attach each
        /// handler twice, so SetupUI calls it exactly once, after the data is loaded.
        /// </summary>
        public void WireUpEventsHandlers()
        {
            //We need to track controls' change of value events for some of the controls.
            cboMinistryRoute.SelectedIndexChanged += ChangesMade;
            // Both the selection and the typed text are tracked, because the searchable route
            // combo can change either way.
            cboMinistryRoute.TextChanged += ChangesMade;

            dteSummaryDate.DateBox_TextChanged += ChangesMade;

            cboSummaryType.ComboBox_TextChanged += ChangesMade;
            cboSummaryType.ComboBox_SelectedIndexChanged += ChangesMade;

            txtExpectedRiderTotal.TextChanged += ChangesMade;

            txtActualRiderTotal.TextChanged += ChangesMade;

            txtVisitorTotal.TextChanged += ChangesMade;

            txtSummaryTotal.TextChanged += ChangesMade;

            txtSummaryNotes.TextChanged += ChangesMade;

            chkUserCheckbox1.CheckedChanged += ChangesMade;
            chkUserCheckbox2.CheckedChanged += ChangesMade;

            txtUserText1.TextChanged += ChangesMade;
            txtUserText2.TextChanged += ChangesMade;

            cboUserCombo1.ComboBox_TextChanged += ChangesMade;
            cboUserCombo2.ComboBox_TextChanged += ChangesMade;

            txtUserTotal1.TextChanged += ChangesMade;
            txtUserTotal2.TextChanged += ChangesMade;
            txtUserTotal3.TextChanged += ChangesMade;


            // We need to listen in for text and selection changes for the data validation.
            cboMinistryRoute.TextChanged += ValidateDataEvent;
            cboMinistryRoute.SelectedIndexChanged += ValidateDataEvent;

            dteSummaryDate.DateBox_TextChanged += ValidateDataEvent;

            cboSummaryType.ComboBox_TextChanged += ValidateDataEvent;
            cboSummaryType.ComboBox_SelectedIndexChanged += ValidateDataEvent;
        }

        #endregion

        #region "Data Work"

        /// <summary>
        /// Opens a connection, loads the combo lists, and copies the project-level label text for
        /// the user-defined fields. It then, unless in Add mode, reads the record and fills every
        /// control. It ends by wiring the event handlers. Any exception goes to the shared error
        /// handler and the cursor is restored in every case.
        /// </summary>
        private void SetupUI()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    this.LoadCombos(cnn);

                    // These captions come from project settings, replacing the placeholder text
                    // set in InitializeComponent.
                    lblUserText1.Text = Cls_Project.UDF_RouteSummaryText1;
                    lblUserText2.Text = Cls_Project.UDF_RouteSummaryText2;

                    lblUserCombo1.Text = Cls_Project.UDF_RouteSummaryOption1;
                    lblUserCombo2.Text = Cls_Project.UDF_RouteSummaryOption2;

                    chkUserCheckbox1.Text = Cls_Project.UDF_RouteSummaryYesNo1;
                    chkUserCheckbox2.Text = Cls_Project.UDF_RouteSummaryYesNo2;

                    lblUserTotal1.Text = Cls_Project.UDF_RouteSummaryTotal1;
                    lblUserTotal2.Text = Cls_Project.UDF_RouteSummaryTotal2;
                    lblUserTotal3.Text = Cls_Project.UDF_RouteSummaryTotal3;


                    // In Add mode no record is read, so the controls keep their designer defaults,
                    // such as "0" in each total box.
                    if (AddEditMode == 0)
                    {
                        //Add mode

                        this.Text = "Add route summary record";

                    }
                    else
                    {
                        //Edit Mode or Copy Record mode...

                        //Get the  fields from the current record
                        this.clsGlobalSummaryRecord.DB_Read(cnn, RecordID);

                        //Now fill up the fields...

                        SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboMinistryRoute, this.clsGlobalSummaryRecord.RouteID);

                        // The totals and the date are copied before the handlers are wired. The
                        // designer-wired TextChanged handlers on the visitor and actual boxes
                        // still fire here, though, and recompute txtSummaryTotal.
                        dteSummaryDate.DateBoxText = clsGlobalSummaryRecord.SummaryDate.ToShortDate4DigitYearOrEmpty();

                        cboSummaryType.ComboBoxText = clsGlobalSummaryRecord.SummaryType;

                        txtSummaryNotes.Text = this.clsGlobalSummaryRecord.SummaryNotes;

                        txtExpectedRiderTotal.Text = this.clsGlobalSummaryRecord.RouteRiderTotal.ToString();

                        txtActualRiderTotal.Text = this.clsGlobalSummaryRecord.ActualRiderTotal.ToString();

                        txtVisitorTotal.Text = this.clsGlobalSummaryRecord.VisitorTotal.ToString();

                        // This line runs after the two auto-total handlers have fired, so the
                        // stored summary total overwrites the computed one. For example, a record
                        // with 12 actual riders, 3 visitors and a stored total of 20 shows 20, not
                        // 15.
                        txtSummaryTotal.Text = this.clsGlobalSummaryRecord.SummaryTotal.ToString();

                        chkUserCheckbox1.Checked = this.clsGlobalSummaryRecord.UserCheckbox1;

                        chkUserCheckbox2.Checked = this.clsGlobalSummaryRecord.UserCheckbox2;

                        txtUserText1.Text = this.clsGlobalSummaryRecord.UserText1;

                        txtUserText2.Text = this.clsGlobalSummaryRecord.UserText2;

                        cboUserCombo1.ComboBoxText = clsGlobalSummaryRecord.UserCombo1;

                        cboUserCombo2.ComboBoxText = clsGlobalSummaryRecord.UserCombo2;

                        txtUserTotal1.Text = this.clsGlobalSummaryRecord.UserTotal1.ToString();

                        txtUserTotal2.Text = this.clsGlobalSummaryRecord.UserTotal2.ToString();

                        txtUserTotal3.Text = this.clsGlobalSummaryRecord.UserTotal3.ToString();

                        // Copy mode reuses the filled controls but turns the form into an Add:
                        // AddEditMode becomes 0, so SaveData takes the insert branch.
                        if (AddEditMode == 2)
                        {
                            //Copy existing record to a new record

                            this.Text = "Copy route summary record";
                            //We'll just convert the mode to Add which will then permit the data to be saved.
                            AddEditMode = 0;

                            //Ensure a new record is to created when you save
                            this.clsGlobalSummaryRecord.SummaryID = 0;
                            // Zeroing both IDs detaches the loaded data from the source record
                            // before it is saved as a new row.
                            this.RecordID = 0;

                            // Lighting the Save image marks the copy as unsaved, so Cancel asks
                            // before discarding it even if nothing is edited.
                            btnSave.ImageIndex = (int)emImageIndicies.Save;
                            this.DataChangesMade = true;

                        }
                        else
                        {
                            //Edit record in Edit mode

                            this.Text = "Edit route summary record";
                            // A freshly loaded edit counts as unchanged; the Save image stays at
                            // its default until ChangesMade runs.
                            this.DataChangesMade = false;
                        }

                    }

                }

                //We can enable the wiring up now
                this.WireUpEventsHandlers();


            }
            catch (Exception ex)
            {
                // A failure here leaves the form open, possibly half filled, with the handlers not
                // wired.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Runs on success and on failure, so the wait cursor never sticks.
                Cursor.Current = Cursors.Default;
            }

        }

        //The RaiseEvent version of data validation.
        protected void ValidateDataEvent(object sender, EventArgs e)
        {
            try
            {
                // Control events pass their own control as sender, so this is false for every
                // handler wired here. That means live validation only clears the red label marks
                // as fields become valid and never adds them; the returned message is discarded.
                this.ValidateData(sender is Button);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Builds one line of text for each missing required field and returns it. An empty string
        /// means all three checks passed. When bOnSaveClick is true, failing fields also get the
        /// missing-info color, a tooltip and the invalid Save image.
        /// </summary>
        private string ValidateData(bool bOnSaveClick)
        {
            try
            {
                StringBuilder sbMessage = new StringBuilder();

                //if we're in Save mode,then we'll flag the work area
                if (bOnSaveClick == true & cboMinistryRoute.Text.Trim().Length == 0)
                {
                    // The save-time branch both records the message and flags the label. The
                    // middle branch only records the message, leaving the label as it was.
                    sbMessage.Append("There is no route selected." + Environment.NewLine);
                    lblRoute.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                    toolTip1.SetToolTip(lblRoute, "There is no route selected.");
                }
                else if (cboMinistryRoute.Text.Trim().Length == 0)
                {
                    sbMessage.Append("There is no route selected." + Environment.NewLine);
                }
                else
                {
                    // Each check's valid branch resets its own label and also sets the Save image
                    // back to the save image. The image left at the end therefore comes from the
                    // last check that ran its first or third branch.
                    lblRoute.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblRoute, "");
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                //if we're in Save mode,then we'll flag the work area
                if (bOnSaveClick == true && dteSummaryDate.DateBoxText.IsDate() == false)
                {
                    sbMessage.Append("Please enter a valid summary date." + Environment.NewLine);
                    lblSummaryDate.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                    toolTip1.SetToolTip(lblSummaryDate, "Please enter a valid summary date.");
                }
                else if (dteSummaryDate.DateBoxText.IsDate() == false)
                {
                    sbMessage.Append("Please enter a valid summary date." + Environment.NewLine);
                }
                else
                {
                    lblSummaryDate.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblSummaryDate, "");
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                //if we're in Save mode,then we'll flag the work area
                if (bOnSaveClick == true && cboSummaryType.ComboBoxText.Trim().Length == 0)
                {
                    sbMessage.Append("There is no summary type/category selected." + Environment.NewLine);
                    lblSummaryType.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                    toolTip1.SetToolTip(lblSummaryType, "There is no summary type/category selected.");
                }
                else if (cboSummaryType.ComboBoxText.Trim().Length == 0)
                {
                    sbMessage.Append("There is no summary type/category selected." + Environment.NewLine);
                }
                else
                {
                    lblSummaryType.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblSummaryType, "");
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                // btnSave_Click treats an empty result as permission to save.
                return sbMessage.ToString();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                // A non-empty result, so a validation crash also blocks the save and is shown in
                // the error dialog.
                return "Error Caught";
            }
        }

        /// <summary>
        /// Copies every control back into clsGlobalSummaryRecord, then inserts or updates based on
        /// AddEditMode, and logs the action under the scheduler audit category. It returns true on
        /// success and false after reporting an exception, which keeps the dialog open.
        /// </summary>
        private bool SaveData(OleDbConnection cnn)
        {
            try
            {
                KeyValuePair<int, string> kvpMinistryRoute = new KeyValuePair<int, string>();

                // The route combo holds KeyValuePair<int, string> items loaded in LoadCombos, so
                // the selected item's Key is the route ID.
                kvpMinistryRoute = (KeyValuePair<int, string>)cboMinistryRoute.SelectedItem;
                clsGlobalSummaryRecord.RouteID = kvpMinistryRoute.Key;

                clsGlobalSummaryRecord.SummaryDate = dteSummaryDate.DateBoxText.ToNullableDateTime();

                clsGlobalSummaryRecord.SummaryType = cboSummaryType.ComboBoxText.Trim();

                // Each number box allows at most 4 digits and no negatives, so values run from 0
                // to 9999, which fits a short. An empty box is saved as 0.
                clsGlobalSummaryRecord.RouteRiderTotal = (txtExpectedRiderTotal.Text.Length > 0 ? short.Parse(txtExpectedRiderTotal.Text) : (short)0);

                clsGlobalSummaryRecord.ActualRiderTotal = (txtActualRiderTotal.Text.Length > 0 ? short.Parse(txtActualRiderTotal.Text) : (short)0);

                clsGlobalSummaryRecord.VisitorTotal = (txtVisitorTotal.Text.Length > 0 ? short.Parse(txtVisitorTotal.Text) : (short)0);

                clsGlobalSummaryRecord.SummaryTotal = (txtSummaryTotal.Text.Length > 0 ? short.Parse(txtSummaryTotal.Text) : (short)0);

                clsGlobalSummaryRecord.SummaryNotes = txtSummaryNotes.Text.Trim();

                clsGlobalSummaryRecord.UserCheckbox1 = chkUserCheckbox1.Checked;

                clsGlobalSummaryRecord.UserCheckbox2 = chkUserCheckbox2.Checked;

                clsGlobalSummaryRecord.UserText1 = txtUserText1.Text.Trim();

                clsGlobalSummaryRecord.UserText2 = txtUserText2.Text.Trim();

                clsGlobalSummaryRecord.UserCombo1 = cboUserCombo1.ComboBoxText.Trim();

                clsGlobalSummaryRecord.UserCombo2 = cboUserCombo2.ComboBoxText.Trim();

                clsGlobalSummaryRecord.UserTotal1 = (txtUserTotal1.Text.Length > 0 ? short.Parse(txtUserTotal1.Text) : (short)0);

                clsGlobalSummaryRecord.UserTotal2 = (txtUserTotal2.Text.Length > 0 ? short.Parse(txtUserTotal2.Text) : (short)0);

                clsGlobalSummaryRecord.UserTotal3 = (txtUserTotal3.Text.Length > 0 ? short.Parse(txtUserTotal3.Text) : (short)0);

                //We need the route's name to log the event nice
                Cls_SchedulerRoute clsRoute = new Cls_SchedulerRoute();
                // The route is read again only to get its name for the audit message.
                clsRoute.DB_Read(cnn, clsGlobalSummaryRecord.RouteID);

                // Copy mode reaches the insert branch because SetupUI changed AddEditMode to 0.
                // Edit mode updates the row named by RecordID.
                if (AddEditMode == 0)
                {
                    //Adding a new record
                    this.clsGlobalSummaryRecord.DB_Insert(cnn);
                    // The route name passes through SS_DB.QuoteIt before it is put in the log
                    // text.
                    SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_Scheduler, "Added a new scheduler route summary record (" + SS_DB.QuoteIt(clsRoute.RouteName) + ").", MethodBase.GetCurrentMethod().Name);
                }
                else
                {
                    //Updating an existing record
                    this.clsGlobalSummaryRecord.DB_Update(cnn, RecordID);
                    SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_Scheduler, "Edited a scheduler route summary record (" + SS_DB.QuoteIt(clsRoute.RouteName) + ").", MethodBase.GetCurrentMethod().Name);
                }


                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Fills the three option combos from their combo IDs, then loads every route ordered by
        /// name into the searchable route combo. It uses the open connection passed in by SetupUI
        /// and does not close it.
        /// </summary>
        private void LoadCombos(OleDbConnection cnn)
        {
            try
            {
                //Load comboboxes with their options.

                cboSummaryType.ComboBoxControl.MaxLength = 40;
                // The combo ID must be set before PopulateComboOptions, because it selects which
                // option list is loaded.
                cboSummaryType.ComboID = SS_Combo.S_RouteSummaryType;
                cboSummaryType.PopulateComboOptions(in cnn);

                cboUserCombo1.ComboBoxControl.MaxLength = 40;
                cboUserCombo1.ComboID = SS_Combo.S_RouteSummaryUserDef1;
                cboUserCombo1.PopulateComboOptions(in cnn);

                cboUserCombo2.ComboBoxControl.MaxLength = 40;
                cboUserCombo2.ComboID = SS_Combo.S_RouteSummaryUserDef2;
                cboUserCombo2.PopulateComboOptions(in cnn);


                //Load combobox
                OleDbCommand objCmd = new OleDbCommand("", cnn);
                // Routes are listed alphabetically, so the auto-complete suggestions appear in
                // name order.
                objCmd.CommandText = "SELECT RouteID, RouteName FROM " + SS_DB.T_SchedulerRoute + " ORDER BY RouteName ASC";

                using (OleDbDataReader reader = objCmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each item pairs the route ID with its name, which SaveData later casts
                        // back from SelectedItem.
                        cboMinistryRoute.Items.Add(new KeyValuePair<int, string>(TypeExtensions.ConvertToInt32(reader, "RouteID"), reader["RouteName"].ToString()));
                    }
                }

                cboMinistryRoute.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboMinistryRoute.AutoCompleteSource = AutoCompleteSource.ListItems;

                //These two properties are needed for the combobox accept in the class a KeyValuePair<int,string> type objects as the SelectedItem?
                cboMinistryRoute.ValueMember = SS_Data.SS_KeyFieldName;
                // These map the pair's key and value fields so the combo shows the route name
                // while the pair keeps the ID.
                cboMinistryRoute.DisplayMember = SS_Data.SS_ValueFieldName;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        protected void ChangesMade(object sender, EventArgs e)
        {
            //The !SuspendDataResourceFlag bit ensures that changing the row does not trigger a changed data event
            if ((!SuspendDataResourceFlag) & btnSave.ImageIndex < 0)
            {
                // This only turns the flag on and never clears it; a negative ImageIndex, the
                // button's untouched state, becomes the save image on the first change.
                btnSave.ImageIndex = (int)emImageIndicies.Save;
            }
        }

        #endregion

        #region "Control Event Handlers"

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // A Save image at index 0 or above means unsaved changes, so the user is asked before
            // the dialog closes. The prompt is skipped when the button's text is "Finish".
            if (btnSave.ImageIndex > -1 && btnCancel.Text != "Finish")
            {
                if (SS_Messaging.DoYouWantToDiscardChanges())
                {
                    this.DialogResult = DialogResult.Cancel;
                }
                else
                {
                    // Setting None keeps the modal form open after the click, so the user can
                    // return to editing.
                    this.DialogResult = DialogResult.None;
                }
            }
            else
            {
                // No pending changes, so the dialog closes at once.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // Validation runs with the save flag on, so any missing required fields are
                    // marked on the form before the message is shown.
                    string bOKToSave = this.ValidateData(true);

                    // Only an empty message allows the save. A failed SaveData leaves DialogResult
                    // unchanged, so the form stays open.
                    if (bOKToSave.Length == 0)
                    {
                        //It's time to write the data back to the server
                        if (this.SaveData(cnn))
                        {
                            // Tells the caller a write happened; setting DialogResult to OK closes
                            // the modal dialog.
                            this.DataChangesMade = true;
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                    else
                    {
                        //There's data for changes in the form where the user has to take an action...
                        using (frmU_DataEntryError frmError = new frmU_DataEntryError(bOKToSave))
                        {
                            // Lists every problem at once in a separate modal dialog; the edit
                            // form stays open behind it.
                            frmError.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }

        }

        #endregion

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help topic tied to this dialog.
            SS_Help.LaunchHelp(SS_Help.WebHelpID_S_RouteSummaryAddEdit);
        }

        //Auto-calculate the summary total
        private void txtVisitorTotal_TextChanged(object sender, EventArgs e)
        {
            if (txtVisitorTotal.Text.IsNumeric() && txtActualRiderTotal.Text.IsNumeric())
            {
                // The summary total is the sum of actual riders and visitors, recomputed whenever
                // either box changes and both hold numbers. For example, 12 and 3 give 15. If
                // either box is empty or not numeric, the existing total is left as it is.
                txtSummaryTotal.Text = ((int.Parse(txtVisitorTotal.Text) + int.Parse(txtActualRiderTotal.Text))).ToString();
            }
        }

        //Auto-calculate the summary total
        private void txtActualRiderTotal_TextChanged(object sender, EventArgs e)
        {
            // Same calculation as the visitor handler, so editing either box keeps the total
            // current.
            if (txtVisitorTotal.Text.IsNumeric() && txtActualRiderTotal.Text.IsNumeric())
            {
                txtSummaryTotal.Text = ((int.Parse(txtVisitorTotal.Text) + int.Parse(txtActualRiderTotal.Text))).ToString();
            }
        }

        private void frmS_RouteSummaryAddEdit_Shown(object sender, EventArgs e)
        {
            // Runs after the form first appears and sends focus to the route label.
            lblRoute.Focus();
        }

        #region "Windows Form Designer generated code"

        protected override void Dispose(bool disposing)
        {
            // Releases the container's components (image list and tooltip) only on an explicit
            // dispose; the base class handles the controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The image key order here must stay in step with emImageIndicies.
        /// Only the actual and visitor boxes get TextChanged handlers at this stage; all other
        /// change handlers are added later by WireUpEventsHandlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmS_RouteSummaryAddEdit));
            this.imageList1 = new ImageList(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.lblSummaryDate = new Label();
            this.lblRoute = new Label();
            this.lblSummaryNotes = new Label();
            this.lblSummaryType = new Label();
            this.lblRouteRiderTotal = new Label();
            this.lblActualRiderTotal = new Label();
            this.lblVisitorTotal = new Label();
            this.lblSummaryTotal = new Label();
            this.lblUserTotal1 = new Label();
            this.lblUserTotal2 = new Label();
            this.lblUserTotal3 = new Label();
            this.txtUserTotal3 = new CtlSSTextBox();
            this.txtUserTotal2 = new CtlSSTextBox();
            this.txtUserTotal1 = new CtlSSTextBox();
            this.txtSummaryTotal = new CtlSSTextBox();
            this.txtVisitorTotal = new CtlSSTextBox();
            this.txtActualRiderTotal = new CtlSSTextBox();
            this.txtExpectedRiderTotal = new CtlSSTextBox();
            this.dteSummaryDate = new CtlSSDateBox();
            this.cboSummaryType = new CtlSSComboList();
            this.txtSummaryNotes = new CtlSSTextBox();
            this.btnHelp = new CtlSSButton();
            this.btnCancel = new CtlSSButton();
            this.btnSave = new CtlSSButton();
            this.cboUserCombo1 = new CtlSSComboList();
            this.lblUserCombo1 = new Label();
            this.cboUserCombo2 = new CtlSSComboList();
            this.lblUserCombo2 = new Label();
            this.chkUserCheckbox1 = new CheckBox();
            this.chkUserCheckbox2 = new CheckBox();
            this.txtUserText1 = new CtlSSTextBox();
            this.txtUserText2 = new CtlSSTextBox();
            this.lblUserText1 = new Label();
            this.lblUserText2 = new Label();
            this.cboMinistryRoute = new CtlSSComboSearchableNOADD();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SaveStatusBar1_16x.png");
            this.imageList1.Images.SetKeyName(1, "StatusInvalid_16x.png");
            this.imageList1.Images.SetKeyName(2, "Pushpin_cyan_16x.png");
            // 
            // lblSummaryDate
            // 
            this.lblSummaryDate.AutoSize = true;
            this.lblSummaryDate.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSummaryDate.ForeColor = Color.Black;
            this.lblSummaryDate.Location = new Point(269, 27);
            this.lblSummaryDate.Name = "lblSummaryDate";
            this.lblSummaryDate.Size = new Size(94, 14);
            this.lblSummaryDate.TabIndex = 2;
            this.lblSummaryDate.Text = "* Summary &date";
            // 
            // lblRoute
            // 
            this.lblRoute.AutoSize = true;
            this.lblRoute.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRoute.ForeColor = Color.Black;
            this.lblRoute.Location = new Point(22, 26);
            this.lblRoute.Name = "lblRoute";
            this.lblRoute.Size = new Size(92, 14);
            this.lblRoute.TabIndex = 0;
            this.lblRoute.Text = "* &Ministry route";
            // 
            // lblSummaryNotes
            // 
            this.lblSummaryNotes.AutoSize = true;
            this.lblSummaryNotes.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSummaryNotes.ForeColor = Color.Black;
            this.lblSummaryNotes.Location = new Point(269, 80);
            this.lblSummaryNotes.Name = "lblSummaryNotes";
            this.lblSummaryNotes.Size = new Size(39, 14);
            this.lblSummaryNotes.TabIndex = 20;
            this.lblSummaryNotes.Text = "Notes";
            // 
            // lblSummaryType
            // 
            this.lblSummaryType.AutoSize = true;
            this.lblSummaryType.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSummaryType.ForeColor = Color.Black;
            this.lblSummaryType.Location = new Point(409, 27);
            this.lblSummaryType.Name = "lblSummaryType";
            this.lblSummaryType.Size = new Size(97, 14);
            this.lblSummaryType.TabIndex = 4;
            this.lblSummaryType.Text = "* &Type / category";
            // 
            // lblRouteRiderTotal
            // 
            this.lblRouteRiderTotal.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRouteRiderTotal.Location = new Point(11, 94);
            this.lblRouteRiderTotal.Name = "lblRouteRiderTotal";
            this.lblRouteRiderTotal.Size = new Size(180, 26);
            this.lblRouteRiderTotal.TabIndex = 6;
            this.lblRouteRiderTotal.Text = "E&xpected riders / contacts";
            this.lblRouteRiderTotal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblActualRiderTotal
            // 
            this.lblActualRiderTotal.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblActualRiderTotal.Location = new Point(11, 125);
            this.lblActualRiderTotal.Name = "lblActualRiderTotal";
            this.lblActualRiderTotal.Size = new Size(180, 26);
            this.lblActualRiderTotal.TabIndex = 8;
            this.lblActualRiderTotal.Text = "Actual  riders / contacts";
            this.lblActualRiderTotal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblVisitorTotal
            // 
            this.lblVisitorTotal.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblVisitorTotal.Location = new Point(11, 156);
            this.lblVisitorTotal.Name = "lblVisitorTotal";
            this.lblVisitorTotal.Size = new Size(180, 26);
            this.lblVisitorTotal.TabIndex = 10;
            this.lblVisitorTotal.Text = "Visitors";
            this.lblVisitorTotal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSummaryTotal
            // 
            this.lblSummaryTotal.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSummaryTotal.Location = new Point(11, 187);
            this.lblSummaryTotal.Name = "lblSummaryTotal";
            this.lblSummaryTotal.Size = new Size(180, 26);
            this.lblSummaryTotal.TabIndex = 12;
            this.lblSummaryTotal.Text = "Total riders / contacts";
            this.lblSummaryTotal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblUserTotal1
            // 
            this.lblUserTotal1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblUserTotal1.Location = new Point(2, 246);
            this.lblUserTotal1.Name = "lblUserTotal1";
            this.lblUserTotal1.Size = new Size(188, 26);
            this.lblUserTotal1.TabIndex = 14;
            this.lblUserTotal1.Text = "Miles";
            this.lblUserTotal1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblUserTotal2
            // 
            this.lblUserTotal2.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblUserTotal2.Location = new Point(2, 277);
            this.lblUserTotal2.Name = "lblUserTotal2";
            this.lblUserTotal2.Size = new Size(188, 26);
            this.lblUserTotal2.TabIndex = 16;
            this.lblUserTotal2.Text = "Total stops";
            this.lblUserTotal2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblUserTotal3
            // 
            this.lblUserTotal3.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblUserTotal3.Location = new Point(2, 308);
            this.lblUserTotal3.Name = "lblUserTotal3";
            this.lblUserTotal3.Size = new Size(188, 26);
            this.lblUserTotal3.TabIndex = 18;
            this.lblUserTotal3.Text = "Quantity";
            this.lblUserTotal3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtUserTotal3
            // 
            this.txtUserTotal3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtUserTotal3.Location = new Point(194, 310);
            this.txtUserTotal3.MaxLength = 4;
            this.txtUserTotal3.Name = "txtUserTotal3";
            this.txtUserTotal3.NumberModeAllowNegatives = false;
            this.txtUserTotal3.Size = new Size(54, 22);
            this.txtUserTotal3.TabIndex = 19;
            this.txtUserTotal3.Text = "0";
            this.txtUserTotal3.TextAlign = HorizontalAlignment.Center;
            this.txtUserTotal3.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // txtUserTotal2
            // 
            this.txtUserTotal2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtUserTotal2.Location = new Point(194, 279);
            this.txtUserTotal2.MaxLength = 4;
            this.txtUserTotal2.Name = "txtUserTotal2";
            this.txtUserTotal2.NumberModeAllowNegatives = false;
            this.txtUserTotal2.Size = new Size(54, 22);
            this.txtUserTotal2.TabIndex = 17;
            this.txtUserTotal2.Text = "0";
            this.txtUserTotal2.TextAlign = HorizontalAlignment.Center;
            this.txtUserTotal2.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // txtUserTotal1
            // 
            this.txtUserTotal1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtUserTotal1.Location = new Point(194, 248);
            this.txtUserTotal1.MaxLength = 4;
            this.txtUserTotal1.Name = "txtUserTotal1";
            this.txtUserTotal1.NumberModeAllowNegatives = false;
            this.txtUserTotal1.Size = new Size(54, 22);
            this.txtUserTotal1.TabIndex = 15;
            this.txtUserTotal1.Text = "0";
            this.txtUserTotal1.TextAlign = HorizontalAlignment.Center;
            this.txtUserTotal1.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // txtSummaryTotal
            // 
            this.txtSummaryTotal.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSummaryTotal.Location = new Point(194, 189);
            this.txtSummaryTotal.MaxLength = 4;
            this.txtSummaryTotal.Name = "txtSummaryTotal";
            this.txtSummaryTotal.NumberModeAllowNegatives = false;
            this.txtSummaryTotal.Size = new Size(54, 22);
            this.txtSummaryTotal.TabIndex = 13;
            this.txtSummaryTotal.Text = "0";
            this.txtSummaryTotal.TextAlign = HorizontalAlignment.Center;
            this.txtSummaryTotal.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // txtVisitorTotal
            // 
            this.txtVisitorTotal.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtVisitorTotal.Location = new Point(194, 158);
            this.txtVisitorTotal.MaxLength = 4;
            this.txtVisitorTotal.Name = "txtVisitorTotal";
            this.txtVisitorTotal.NumberModeAllowNegatives = false;
            this.txtVisitorTotal.Size = new Size(54, 22);
            this.txtVisitorTotal.TabIndex = 11;
            this.txtVisitorTotal.Text = "0";
            this.txtVisitorTotal.TextAlign = HorizontalAlignment.Center;
            this.txtVisitorTotal.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            this.txtVisitorTotal.TextChanged += new EventHandler(this.txtVisitorTotal_TextChanged);
            // 
            // txtActualRiderTotal
            // 
            this.txtActualRiderTotal.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtActualRiderTotal.Location = new Point(194, 127);
            this.txtActualRiderTotal.MaxLength = 4;
            this.txtActualRiderTotal.Name = "txtActualRiderTotal";
            this.txtActualRiderTotal.NumberModeAllowNegatives = false;
            this.txtActualRiderTotal.Size = new Size(54, 22);
            this.txtActualRiderTotal.TabIndex = 9;
            this.txtActualRiderTotal.Text = "0";
            this.txtActualRiderTotal.TextAlign = HorizontalAlignment.Center;
            this.txtActualRiderTotal.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            this.txtActualRiderTotal.TextChanged += new EventHandler(this.txtActualRiderTotal_TextChanged);
            // 
            // txtExpectedRiderTotal
            // 
            this.txtExpectedRiderTotal.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtExpectedRiderTotal.Location = new Point(194, 96);
            this.txtExpectedRiderTotal.MaxLength = 4;
            this.txtExpectedRiderTotal.Name = "txtExpectedRiderTotal";
            this.txtExpectedRiderTotal.NumberModeAllowNegatives = false;
            this.txtExpectedRiderTotal.Size = new Size(54, 22);
            this.txtExpectedRiderTotal.TabIndex = 7;
            this.txtExpectedRiderTotal.Text = "0";
            this.txtExpectedRiderTotal.TextAlign = HorizontalAlignment.Center;
            this.txtExpectedRiderTotal.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // dteSummaryDate
            // 
            this.dteSummaryDate.AllowSpecialDateFormatting = false;
            this.dteSummaryDate.BackColor = Color.Transparent;
            this.dteSummaryDate.DateBoxText = "";
            this.dteSummaryDate.DateToggleState = 0;
            this.dteSummaryDate.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dteSummaryDate.Location = new Point(272, 43);
            this.dteSummaryDate.Margin = new Padding(4);
            this.dteSummaryDate.Name = "dteSummaryDate";
            this.dteSummaryDate.Size = new Size(117, 22);
            this.dteSummaryDate.SuppressYear100 = false;
            this.dteSummaryDate.TabIndex = 3;
            // 
            // cboSummaryType
            // 
            this.cboSummaryType.BackColor = Color.White;
            this.cboSummaryType.ComboBoxText = "";
            this.cboSummaryType.ComboID = 0;
            this.cboSummaryType.ComboState = 0;
            this.cboSummaryType.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboSummaryType.HighestCodeNumber = 0;
            this.cboSummaryType.IsDropDownList = false;
            this.cboSummaryType.LoadingCommandForOtherTable = "";
            this.cboSummaryType.Location = new Point(393, 42);
            this.cboSummaryType.lstUnChangeableFields = null;
            this.cboSummaryType.Margin = new Padding(4);
            this.cboSummaryType.Name = "cboSummaryType";
            this.cboSummaryType.ReadOnly = false;
            this.cboSummaryType.RetrieveIDs = false;
            this.cboSummaryType.Size = new Size(249, 27);
            this.cboSummaryType.TabIndex = 5;
            this.cboSummaryType.Text_MaxLength = 20;
            // 
            // txtSummaryNotes
            // 
            this.txtSummaryNotes.BackColor = Color.White;
            this.txtSummaryNotes.BorderStyle = BorderStyle.FixedSingle;
            this.txtSummaryNotes.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSummaryNotes.ForeColor = Color.Black;
            this.txtSummaryNotes.Location = new Point(272, 97);
            this.txtSummaryNotes.Multiline = true;
            this.txtSummaryNotes.Name = "txtSummaryNotes";
            this.txtSummaryNotes.NumberModeAllowNegatives = false;
            this.txtSummaryNotes.ScrollBars = ScrollBars.Vertical;
            this.txtSummaryNotes.Size = new Size(477, 113);
            this.txtSummaryNotes.TabIndex = 21;
            this.txtSummaryNotes.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // btnHelp
            // 
            this.btnHelp.AlternateImage = null;
            this.btnHelp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnHelp.BackColor = Color.Transparent;
            this.btnHelp.DefaultBorderColor = Color.White;
            this.btnHelp.DisplayFocusCues = false;
            this.btnHelp.FlatAppearance.BorderColor = Color.White;
            this.btnHelp.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.btnHelp.FlatStyle = FlatStyle.Flat;
            this.btnHelp.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.btnHelp.ForeColor = Color.Black;
            this.btnHelp.Image = Properties.Resources.Help_16x;
            this.btnHelp.ImeMode = ImeMode.NoControl;
            this.btnHelp.Location = new Point(822, 128);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new Size(32, 32);
            this.btnHelp.TabIndex = 34;
            this.toolTip1.SetToolTip(this.btnHelp, "Help");
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AlternateImage = null;
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.DefaultBorderColor = Color.DarkGray;
            this.btnCancel.DisplayFocusCues = false;
            this.btnCancel.FlatAppearance.BorderColor = Color.DarkGray;
            this.btnCancel.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.btnCancel.ForeColor = Color.Black;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.ImeMode = ImeMode.NoControl;
            this.btnCancel.Location = new Point(781, 74);
            this.btnCancel.Margin = new Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriginalImage = null;
            this.btnCancel.Size = new Size(112, 36);
            this.btnCancel.TabIndex = 33;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseMouseOverBackColorAsSet = false;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.AlternateImage = null;
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.DefaultBorderColor = Color.DarkGray;
            this.btnSave.DisplayFocusCues = false;
            this.btnSave.FlatAppearance.BorderColor = Color.DarkGray;
            this.btnSave.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.btnSave.ForeColor = Color.Black;
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.ImageList = this.imageList1;
            this.btnSave.ImeMode = ImeMode.NoControl;
            this.btnSave.Location = new Point(781, 21);
            this.btnSave.Margin = new Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new Size(112, 36);
            this.btnSave.TabIndex = 32;
            this.btnSave.Text = "&Save";
            this.btnSave.UseMouseOverBackColorAsSet = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // cboUserCombo1
            // 
            this.cboUserCombo1.BackColor = Color.White;
            this.cboUserCombo1.ComboBoxText = "";
            this.cboUserCombo1.ComboID = 0;
            this.cboUserCombo1.ComboState = 0;
            this.cboUserCombo1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboUserCombo1.HighestCodeNumber = 0;
            this.cboUserCombo1.IsDropDownList = false;
            this.cboUserCombo1.LoadingCommandForOtherTable = "";
            this.cboUserCombo1.Location = new Point(251, 246);
            this.cboUserCombo1.lstUnChangeableFields = null;
            this.cboUserCombo1.Margin = new Padding(4);
            this.cboUserCombo1.Name = "cboUserCombo1";
            this.cboUserCombo1.ReadOnly = false;
            this.cboUserCombo1.RetrieveIDs = false;
            this.cboUserCombo1.Size = new Size(206, 27);
            this.cboUserCombo1.TabIndex = 23;
            this.cboUserCombo1.Text_MaxLength = 20;
            // 
            // lblUserCombo1
            // 
            this.lblUserCombo1.AutoSize = true;
            this.lblUserCombo1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblUserCombo1.ForeColor = Color.Black;
            this.lblUserCombo1.Location = new Point(269, 231);
            this.lblUserCombo1.Name = "lblUserCombo1";
            this.lblUserCombo1.Size = new Size(87, 14);
            this.lblUserCombo1.TabIndex = 22;
            this.lblUserCombo1.Text = "User Defined 1";
            // 
            // cboUserCombo2
            // 
            this.cboUserCombo2.BackColor = Color.White;
            this.cboUserCombo2.ComboBoxText = "";
            this.cboUserCombo2.ComboID = 0;
            this.cboUserCombo2.ComboState = 0;
            this.cboUserCombo2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboUserCombo2.HighestCodeNumber = 0;
            this.cboUserCombo2.IsDropDownList = false;
            this.cboUserCombo2.LoadingCommandForOtherTable = "";
            this.cboUserCombo2.Location = new Point(251, 307);
            this.cboUserCombo2.lstUnChangeableFields = null;
            this.cboUserCombo2.Margin = new Padding(4);
            this.cboUserCombo2.Name = "cboUserCombo2";
            this.cboUserCombo2.ReadOnly = false;
            this.cboUserCombo2.RetrieveIDs = false;
            this.cboUserCombo2.Size = new Size(204, 27);
            this.cboUserCombo2.TabIndex = 25;
            this.cboUserCombo2.Text_MaxLength = 20;
            // 
            // lblUserCombo2
            // 
            this.lblUserCombo2.AutoSize = true;
            this.lblUserCombo2.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblUserCombo2.ForeColor = Color.Black;
            this.lblUserCombo2.Location = new Point(269, 292);
            this.lblUserCombo2.Name = "lblUserCombo2";
            this.lblUserCombo2.Size = new Size(87, 14);
            this.lblUserCombo2.TabIndex = 24;
            this.lblUserCombo2.Text = "User Defined 2";
            // 
            // chkUserCheckbox1
            // 
            this.chkUserCheckbox1.AutoSize = true;
            this.chkUserCheckbox1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkUserCheckbox1.Location = new Point(684, 250);
            this.chkUserCheckbox1.Name = "chkUserCheckbox1";
            this.chkUserCheckbox1.Size = new Size(104, 20);
            this.chkUserCheckbox1.TabIndex = 30;
            this.chkUserCheckbox1.Text = "User defined";
            this.chkUserCheckbox1.UseVisualStyleBackColor = true;
            // 
            // chkUserCheckbox2
            // 
            this.chkUserCheckbox2.AutoSize = true;
            this.chkUserCheckbox2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkUserCheckbox2.Location = new Point(684, 311);
            this.chkUserCheckbox2.Name = "chkUserCheckbox2";
            this.chkUserCheckbox2.Size = new Size(104, 20);
            this.chkUserCheckbox2.TabIndex = 31;
            this.chkUserCheckbox2.Text = "User defined";
            this.chkUserCheckbox2.UseVisualStyleBackColor = true;
            // 
            // txtUserText1
            // 
            this.txtUserText1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtUserText1.Location = new Point(479, 248);
            this.txtUserText1.MaxLength = 40;
            this.txtUserText1.Name = "txtUserText1";
            this.txtUserText1.NumberModeAllowNegatives = false;
            this.txtUserText1.Size = new Size(185, 22);
            this.txtUserText1.TabIndex = 27;
            this.txtUserText1.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtUserText2
            // 
            this.txtUserText2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtUserText2.Location = new Point(479, 309);
            this.txtUserText2.MaxLength = 40;
            this.txtUserText2.Name = "txtUserText2";
            this.txtUserText2.NumberModeAllowNegatives = false;
            this.txtUserText2.Size = new Size(185, 22);
            this.txtUserText2.TabIndex = 29;
            this.txtUserText2.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblUserText1
            // 
            this.lblUserText1.AutoSize = true;
            this.lblUserText1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblUserText1.ForeColor = Color.Black;
            this.lblUserText1.Location = new Point(476, 231);
            this.lblUserText1.Name = "lblUserText1";
            this.lblUserText1.Size = new Size(87, 14);
            this.lblUserText1.TabIndex = 26;
            this.lblUserText1.Text = "User defined 1";
            // 
            // lblUserText2
            // 
            this.lblUserText2.AutoSize = true;
            this.lblUserText2.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblUserText2.ForeColor = Color.Black;
            this.lblUserText2.Location = new Point(476, 292);
            this.lblUserText2.Name = "lblUserText2";
            this.lblUserText2.Size = new Size(87, 14);
            this.lblUserText2.TabIndex = 28;
            this.lblUserText2.Text = "User defined 2";
            // 
            // cboMinistryRoute
            // 
            this.cboMinistryRoute.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboMinistryRoute.FormattingEnabled = true;
            this.cboMinistryRoute.Location = new Point(25, 42);
            this.cboMinistryRoute.Name = "cboMinistryRoute";
            this.cboMinistryRoute.Size = new Size(223, 24);
            this.cboMinistryRoute.TabIndex = 1;
            // 
            // frmS_RouteSummaryAddEdit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(918, 374);
            this.ControlBox = false;
            this.Controls.Add(this.cboMinistryRoute);
            this.Controls.Add(this.lblUserText2);
            this.Controls.Add(this.lblUserText1);
            this.Controls.Add(this.txtUserText2);
            this.Controls.Add(this.txtUserText1);
            this.Controls.Add(this.chkUserCheckbox2);
            this.Controls.Add(this.chkUserCheckbox1);
            this.Controls.Add(this.cboUserCombo2);
            this.Controls.Add(this.lblUserCombo2);
            this.Controls.Add(this.cboUserCombo1);
            this.Controls.Add(this.lblUserCombo1);
            this.Controls.Add(this.txtUserTotal3);
            this.Controls.Add(this.lblUserTotal3);
            this.Controls.Add(this.txtUserTotal2);
            this.Controls.Add(this.lblUserTotal2);
            this.Controls.Add(this.txtUserTotal1);
            this.Controls.Add(this.lblUserTotal1);
            this.Controls.Add(this.txtSummaryTotal);
            this.Controls.Add(this.lblSummaryTotal);
            this.Controls.Add(this.txtVisitorTotal);
            this.Controls.Add(this.lblVisitorTotal);
            this.Controls.Add(this.txtActualRiderTotal);
            this.Controls.Add(this.lblActualRiderTotal);
            this.Controls.Add(this.txtExpectedRiderTotal);
            this.Controls.Add(this.lblRouteRiderTotal);
            this.Controls.Add(this.lblSummaryDate);
            this.Controls.Add(this.dteSummaryDate);
            this.Controls.Add(this.cboSummaryType);
            this.Controls.Add(this.lblSummaryType);
            this.Controls.Add(this.lblSummaryNotes);
            this.Controls.Add(this.txtSummaryNotes);
            this.Controls.Add(this.lblRoute);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(934, 413);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(934, 413);
            this.Name = "frmS_RouteSummaryAddEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add route summary record";
            this.Load += new EventHandler(this.frmS_MaintenanceAddEdit_Load);
            this.Shown += new EventHandler(this.frmS_RouteSummaryAddEdit_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
