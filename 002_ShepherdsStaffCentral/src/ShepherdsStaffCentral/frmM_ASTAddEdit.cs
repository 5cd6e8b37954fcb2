/*
 * Provides a modal dialog that adds or edits one activity, skill/spiritual gift or training record
 * for a person, with a mode byte choosing which of three data objects and which controls are used.
 * The constructor only stores the mode, the add/edit flag and the IDs. On Load, Setup_UI fills the
 * combos, lays out the controls for the mode, reads the record when editing, and only then
 * attaches the change and validation handlers. The Save button's image is shared state:
 * ChangesMade, ValidateData, btnSave_Click and btnCancel_Click use it to mean dirty or invalid.
 * Saving validates first, then SaveData copies control values into the data object and inserts or
 * updates it.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Callers pass mode 0, 1 or any other value for activity, skill or training, and an add/edit
    /// value of 0 for add. Afterwards DataChangesMade tells them whether anything was written, and
    /// RecordID holds the record ID.
    /// </summary>
    public class frmM_ASTAddEdit : System.Windows.Forms.Form
    {

        #region CLASSVARIABLES

        #region FORMIMAGEINDICIES
        /// <summary>
        /// Positions in imageList1 used by btnSave and btnNote. The order must stay in step with
        /// the keys set on imageList1 in InitializeComponent: 0 save, 1 invalid, 2 pushpin.
        /// </summary>
        public enum emImageIndicies : int
        {
            Save,
            Invalid,
            Pushpin
        }
        #endregion FORMIMAGEINDICIES

        #region FORMOPERATINGMODES
        /// <summary>
        /// The values 0, 1 and 2 match the literals that Setup_UI tests on bytASTMode. LoadCombos,
        /// ValidateData, SaveData and btnNote_Click treat any value other than Activity or Skill as
        /// Training.
        /// </summary>
        public enum emASTModes : int
        {
            Activity,
            Skill,
            Training
        }
        #endregion FORMOPERATINGMODES

        #region PROPERTIES
        /// <summary>
        /// Stays false until a save succeeds, and Setup_UI resets it. btnSave_Click sets it true
        /// even when Add Multiple keeps the form open, so the caller learns that at least one
        /// record was written.
        /// </summary>
        public bool DataChangesMade { get; set; } = false;
        /// <summary>
        /// -1 means no record. In edit mode it is the record read by Setup_UI; in add mode each
        /// successful insert overwrites it with the ID returned by DB_Insert.
        /// </summary>
        public int RecordID { get; set; } = -1;
        /// <summary>
        /// A value above -1 makes Setup_UI preselect that person, disable the person combo and add
        /// the name to the title. btnSave_Click also uses it to decide what to clear for Add
        /// Multiple.
        /// </summary>
        public int PersonID { get; set; } = -1;
        /// <summary>
        /// 0 takes the add paths and any other value takes the edit paths. Hiding Add Multiple and
        /// the duplicate exemption in ValidateData test for exactly 1.
        /// </summary>
        public byte AddEditMode { get; set; }

        /// <summary>
        /// True while Setup_UI fills the controls, so ChangesMade ignores change events raised by
        /// the code itself.
        /// </summary>
        public bool SuspendDataResourceFlag { get; set; }

        public byte bytASTMode { get; set; }
        #endregion
        #endregion CLASSVARIABLES

        #region CLASSINSTANTIATIONS
        /// <summary>
        /// Each data object is read from the database only when its mode is in edit; otherwise it
        /// starts empty and SaveData fills it from the controls before inserting.
        /// </summary>
        public Cls_Activity clsActivity = new Cls_Activity();
        public Cls_Skill clsSkill = new Cls_Skill();
        public Cls_Training clsTraining = new Cls_Training();
        #endregion CLASSINSTANTIATIONS

        #region CONSTRUCTORS
        /// <summary>
        /// Builds the controls but loads no data until the Load event, so the public properties can
        /// still be changed between construction and showing.
        /// </summary>
        public frmM_ASTAddEdit(byte bytMode, byte bytAddEditMode, int intRecordID = -1, int intPersonID = -1)
        {
            bytASTMode = bytMode;
            PersonID = intPersonID;
            AddEditMode = bytAddEditMode;
            RecordID = intRecordID;
            InitializeComponent();
        }
        #endregion CONSTRUCTORS

        #region EVENTHANDLERS

        #region FORMEVENTS

        /// <summary>
        /// The flag brackets Setup_UI so that any change events raised while it fills the controls
        /// are not counted by ChangesMade.
        /// </summary>
        private void frmM_ASTAddEdit_Load(object sender, EventArgs e)
        {
            SuspendDataResourceFlag = true;
            Setup_UI();
            SuspendDataResourceFlag = false;
        }
        #endregion FORMEVENTS
        #endregion EVENTHANDLERS

        #region METHODS

        /// <summary>
        /// Called once, at the end of a successful Setup_UI, after the controls hold their loaded
        /// values, so loading raises no dirty or validation events. Calling it again would attach
        /// every handler a second time. The person and AST combos get both handlers, so each edit
        /// there re-runs ValidateData on a new database connection.
        /// </summary>
        public void WireUpEventsHandlers()
        {
            //Events handlers
            cboPerson.SelectedIndexChanged += new EventHandler(ChangesMade);
            cboPerson.TextChanged += new EventHandler(ChangesMade);

            cboAST.ComboBox_SelectedIndexChanged += new EventHandler(ChangesMade);
            cboAST.ComboBox_TextChanged += new EventHandler(ChangesMade);

            cboParticipation.SelectedIndexChanged += new EventHandler(ChangesMade);

            cboCategory.ComboBox_TextChanged += new EventHandler(ChangesMade);
            cboCategory.ComboBox_SelectedIndexChanged += new EventHandler(ChangesMade);

            cboOffice.ComboBox_SelectedIndexChanged += new EventHandler(ChangesMade);
            cboOffice.ComboBox_TextChanged += new EventHandler(ChangesMade);

            dteTrainingDate.DateBox_TextChanged += new EventHandler(ChangesMade);

            dteActivityBeginDate.DateBox_TextChanged += new EventHandler(ChangesMade);
            dteActivityEndDate.DateBox_TextChanged += new EventHandler(ChangesMade);

            //Events handlers connected to validation logic
            cboPerson.Leave += new EventHandler(ValidateDataEvent);
            // The designer already wires cboPerson.Leave to cboPerson_Leave. That handler was
            // attached first and so runs first, snapping typed text to a list item before this
            // validation sees it.
            cboAST.Leave += new EventHandler(ValidateDataEvent);

            cboPerson.SelectedIndexChanged += new EventHandler(ValidateDataEvent);
            cboAST.ComboBox_SelectedIndexChanged += new EventHandler(ValidateDataEvent);

            cboPerson.TextChanged += new EventHandler(ValidateDataEvent);
            cboAST.ComboBox_TextChanged += new EventHandler(ValidateDataEvent);
        }
        /// <summary>
        /// Runs on one open connection: it loads the combos, widens the text limits, applies the
        /// fixed-person setup, then picks the layout for the mode and, when editing, reads the
        /// record into the controls. On any exception it reports the error with the last intErrLoc
        /// and returns before WireUpEventsHandlers, leaving the form without change tracking or
        /// live validation.
        /// </summary>
        private void Setup_UI()
        {
            // Breadcrumb updated before each step, so the error report shows which step failed.
            int intErrLoc = 10;
            try
            {
                // Title suffix; it stays empty when no fixed person was given.
                string strSuspendMessage = string.Empty;

                Cursor.Current = Cursors.WaitCursor;
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {

                    #region SETUP

                    // Open
                    intErrLoc = 20;
                    cnn.Open();

                    // Load combos
                    LoadCombos(cnn);

                    intErrLoc = 30;
                    // These override the designer's limit of 20, on both the custom wrapper and
                    // its inner combo box.
                    cboOffice.Text_MaxLength = 25;
                    cboOffice.ComboBoxControl.MaxLength = 25;
                    cboCategory.Text_MaxLength = 25;
                    cboCategory.ComboBoxControl.MaxLength = 25;
                    #endregion SETUP

                    #region MODE
                    // The fixed person is found by comparing the Key of each KeyValuePair item
                    // loaded by LoadCombos. If none matches, the combo is still disabled, with
                    // nothing selected.
                    if (PersonID > -1)
                    {
                        intErrLoc = 35;
                        Cls_Person objSt = new Cls_Person();

                        // Load the person
                        objSt.DB_Read(cnn, PersonID, null);

                        // Build the title suffix for the person
                        intErrLoc = 40;

                        // With a blank salutation the suffix is " for FirstName LastName". With a
                        // salutation S it becomes " for FirstName LastName (S)".
                        strSuspendMessage = (objSt.Salutation.IsBlankEmptyOrWhiteSpace()) ?
                            " for " + objSt.FirstName + " " + objSt.LastName :
                            " for " + objSt.FirstName + " " + objSt.LastName + " (" + objSt.Salutation + ")";

                        // Select the right contact
                        intErrLoc = 45;
                        foreach (KeyValuePair<int, string> kvp in cboPerson.Items)
                        {
                            if (kvp.Key == PersonID)
                            {
                                cboPerson.SelectedItem = kvp;
                                break;
                            }
                        }

                        // Disable contact combo
                        cboPerson.Enabled = false;
                    }

                    // No changes made
                    DataChangesMade = false;

                    intErrLoc = 50;
                    // Defaults participation to the first designer item, "Present". In activity
                    // edit mode the stored value replaces it below.
                    cboParticipation.SelectedIndex = 0;

                    if (AddEditMode == 1)
                    {
                        // Add only one at a time when editing
                        chkAddMultiple.Visible = false;
                    }
                    #endregion MODE

                    #region ACTIVITY

                    // Layout works by toggling visibility and z-order, because the activity panels
                    // overlap the category and training-date controls on the form.
                    if (bytASTMode == 0)
                    {
                        intErrLoc = 60;
                        // The asterisk marks the field as required; ValidateData colours this
                        // label when there is a problem.
                        lblAST.Text = "* Activity";

                        // Hide category UI
                        lblCategory.Visible = false;
                        cboCategory.Visible = false;

                        // Hide training date UI
                        lblTrainingDate.Visible = false;
                        dteTrainingDate.Visible = false;

                        // Show activity business logic UI
                        pnlActivityParticipationAboveSTCategory.BringToFront();
                        pnlActivityParticipationAboveSTCategory.Visible = true;

                        pnlActivityOfficeAboveTrainingDate.BringToFront();

                        // The begin/end date panel is for activities only. ValidateData reads
                        // these date boxes in every mode, where they stay blank and so never trip
                        // the date check.
                        pnlActivityBeginEndDates.Visible = true;

                        // Add only
                        if (AddEditMode == 0)
                        {
                            Text = "Add activity" + strSuspendMessage;

                        }
                        // Editing existing
                        else
                        {
                            intErrLoc = 65;
                            Text = "Edit activity" + strSuspendMessage;

                            // Reads the stored record into clsActivity and keeps it there.
                            // ValidateData uses it to recognise an unchanged name as the record
                            // itself, and SaveData updates it by ActivityID.
                            clsActivity.DB_Read(cnn, RecordID, null);

                            // Select the person
                            intErrLoc = 70;
                            // Selects the person stored on the record, replacing any selection
                            // made for PersonID above.
                            foreach (KeyValuePair<int, string> kvp in cboPerson.Items)
                            {
                                if (kvp.Key == clsActivity.PersonID)
                                {
                                    cboPerson.SelectedItem = kvp;
                                    break;
                                }
                            }

                            intErrLoc = 75;
                            // Stored text goes straight into the custom combos and date boxes. The
                            // pushpin set on btnNote below marks a record whose NoteID is
                            // positive; -1 leaves the button without an image.
                            cboAST.ComboBoxText = clsActivity.Activity;

                            cboParticipation.Text = clsActivity.Participation;

                            cboOffice.ComboBoxText = clsActivity.Office;

                            dteActivityBeginDate.DateBoxText = clsActivity.BeginDate.ToShortDate4DigitYearOrEmpty();
                            dteActivityEndDate.DateBoxText = clsActivity.EndDate.ToShortDate4DigitYearOrEmpty();

                            // Note button
                            btnNote.ImageIndex = (clsActivity.NoteID > 0) ? (int)emImageIndicies.Pushpin : -1;
                        }
                    }
                    #endregion ACTIVITY

                    #region SKILL

                    else if (bytASTMode == 1)
                    {
                        intErrLoc = 80;
                        // Skill mode hides the participation, office and date panels and shows the
                        // category controls where the participation panel sits.
                        lblAST.Text = "* Skill/Spiritual Gift";

                        // Hide business logic UI
                        pnlActivityParticipationAboveSTCategory.Visible = false;
                        // Sent back so the category controls in the same spot stay on top.
                        pnlActivityParticipationAboveSTCategory.SendToBack();

                        // Show category UI
                        lblCategory.Visible = true;
                        cboCategory.Visible = true;

                        // Hide training date UI
                        lblTrainingDate.Visible = false;
                        dteTrainingDate.Visible = false;

                        // Hide business logic UI
                        pnlActivityOfficeAboveTrainingDate.Visible = false;

                        pnlActivityBeginEndDates.Visible = false;

                        // Add only
                        if (AddEditMode == 0)
                        {
                            Text = "Add skill/spiritual gift" + strSuspendMessage;
                        }
                        // Editing existing
                        else
                        {
                            intErrLoc = 85;
                            Text = "Edit skill/spiritual gift" + strSuspendMessage;

                            // Loads the skill being edited. SaveData later updates it by SkillID,
                            // and ValidateData compares against its PersonID and Skill.
                            clsSkill.DB_Read(cnn, RecordID, null);

                            // Select the person
                            intErrLoc = 90;
                            foreach (KeyValuePair<int, string> kvp in cboPerson.Items)
                            {
                                if (kvp.Key == clsSkill.PersonID)
                                {
                                    cboPerson.SelectedItem = kvp;
                                    break;
                                }
                            }

                            intErrLoc = 95;
                            cboAST.ComboBoxText = clsSkill.Skill;

                            cboCategory.ComboBoxText = clsSkill.Category;

                            // Note button
                            btnNote.ImageIndex = (clsSkill.NoteID > 0) ? (int)emImageIndicies.Pushpin : -1;
                        }
                    }
                    #endregion SKILL

                    #region TRAINING

                    else
                    {
                        // Training mode shows the category plus the completion date, which
                        // occupies the space the office panel uses in activity mode.
                        intErrLoc = 100;
                        lblAST.Text = "* Training";

                        // Hide business logic UI
                        pnlActivityParticipationAboveSTCategory.Visible = false;
                        pnlActivityParticipationAboveSTCategory.SendToBack();

                        // Show category UI
                        lblCategory.Visible = true;
                        cboCategory.Visible = true;

                        // Hide business logic UI
                        pnlActivityOfficeAboveTrainingDate.Visible = false;
                        pnlActivityOfficeAboveTrainingDate.SendToBack();

                        // Show training date UI
                        lblTrainingDate.Visible = true;
                        dteTrainingDate.Visible = true;

                        // Hide business logic UI
                        pnlActivityOfficeAboveTrainingDate.Visible = false;

                        pnlActivityBeginEndDates.Visible = false;

                        // Add only
                        if (AddEditMode == 0)
                        {
                            Text = "Add training" + strSuspendMessage;
                        }
                        // Editing existing
                        else
                        {
                            intErrLoc = 110;
                            Text = "Edit training" + strSuspendMessage;

                            // Loads the training being edited, for the same later use by
                            // ValidateData and SaveData as in the other modes.
                            clsTraining.DB_Read(cnn, RecordID, null);

                            // Select the person
                            intErrLoc = 115;
                            foreach (KeyValuePair<int, string> kvp in cboPerson.Items)
                            {
                                if (kvp.Key == clsTraining.PersonID)
                                {
                                    cboPerson.SelectedItem = kvp;
                                    break;
                                }
                            }

                            intErrLoc = 120;
                            cboAST.ComboBoxText = clsTraining.TrainingClass;

                            cboCategory.ComboBoxText = clsTraining.Category;

                            dteTrainingDate.DateBoxText = clsTraining.DateCompleted.ToShortDate4DigitYearOrEmpty();

                            // Note button
                            btnNote.ImageIndex = (clsTraining.NoteID > 0) ? (int)emImageIndicies.Pushpin : -1;
                        }

                    }
                    #endregion TRAINING
                }    //End using cnn

                // Reached only when every setup step above succeeded.
                WireUpEventsHandlers();
                return;
            }

            catch (Exception ex)
            {
                // Errors are reported, not rethrown, so the form still opens, possibly half
                // filled.
                SS_ErrorHandling.ProcessError(this, ex,  "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intErrLoc);
                return;
            }
            finally
            {
                // Restores the cursor whether setup succeeded or failed.
                Cursor.Current = Cursors.Default;
            }
        }

        #region SAVEBUTTONCLICKMETHODS
        /// <summary>
        /// Returns one line per problem, or an empty string when everything passes, and colours
        /// each failing label and sets its tooltip along the way. With OnSaveClick false, blank
        /// required fields and date order are not flagged; only duplicate assignments are. A label
        /// flagged earlier clears once its field has content. On an exception it returns "Error
        /// Caught", which btnSave_Click treats as a problem text.
        /// </summary>
        private string ValidateData(OleDbConnection cnn, bool OnSaveClick)
        {
            try
            {
                // Track what is wrong
                StringBuilder strWhatIsWrong = new StringBuilder();
                // The default Key is 0, but it is only used behind SelectedIndex > -1 checks.
                KeyValuePair<int, string> kvp = new KeyValuePair<int, string>();

                // If the user clicked save, look for blank required fields
                if (OnSaveClick)
                {
                    // A typed name that matches no list item leaves SelectedIndex at -1 and counts
                    // as no person.
                    if (cboPerson.Text.IsBlankEmptyOrWhiteSpace() || cboPerson.SelectedIndex < 0)
                    {
                        toolTip1.SetToolTip(lblPerson, "There is no person selected.");
                        strWhatIsWrong.Append("There is no person selected." + Environment.NewLine);
                        lblPerson.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    }
                }

                // Clears an earlier flag and captures the selected person for the duplicate checks
                // below.
                if (!cboPerson.Text.IsBlankEmptyOrWhiteSpace() && cboPerson.SelectedIndex > -1)
                {
                    lblPerson.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblPerson, "");
                    kvp = (KeyValuePair<int, string>)cboPerson.SelectedItem;
                }

                // End date less than beginning
                if (OnSaveClick && dteActivityEndDate.DateBoxText.IsDate() && dteActivityBeginDate.DateBoxText.IsDate() && DateTime.Parse(dteActivityBeginDate.DateBoxText) > DateTime.Parse(dteActivityEndDate.DateBoxText))
                {
                    // Both texts are parsed only when IsDate accepts them, so blank or partial
                    // dates are skipped. A begin date a month after the end date produces this
                    // message, but only on a save click.
                    toolTip1.SetToolTip(lblActivityBeginDate, "The begin date cannot be earlier than the end date.");
                    strWhatIsWrong.Append("The begin date cannot be earlier than the end date." + Environment.NewLine);
                    lblActivityBeginDate.ForeColor = SS_UI.MISSING_INFO_COLOR;
                }
                else if (!(dteActivityEndDate.DateBoxText.IsDate() && dteActivityBeginDate.DateBoxText.IsDate() && DateTime.Parse(dteActivityBeginDate.DateBoxText) > DateTime.Parse(dteActivityEndDate.DateBoxText)))
                {
                    // Clears the flag whenever the pair is not in that order, including when
                    // either date is blank.
                    lblActivityBeginDate.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblActivityBeginDate, "");
                }

                // The three branches differ only in their messages, data object and name field.
                if (bytASTMode == (byte)emASTModes.Activity)
                {
                    if (OnSaveClick && cboAST.ComboBoxText.IsBlankEmptyOrWhiteSpace())
                    {
                        toolTip1.SetToolTip(lblAST, "There is no activity selected.");
                        strWhatIsWrong.Append("There is no activity selected." + Environment.NewLine);
                        lblAST.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    }
                    else if (!cboAST.ComboBoxText.IsBlankEmptyOrWhiteSpace())
                    {
                        lblAST.ForeColor = Color.Black;
                        toolTip1.SetToolTip(lblAST, "");
                    }

                    // Exists looks up the trimmed name under the selected person. When editing,
                    // the match is allowed if it is the record itself. For example, editing person
                    // 7's stored entry without changing the person or the name finds it via
                    // Exists, but the PersonID and name equal the loaded values with AddEditMode
                    // 1, so no error. Renaming it to another name person 7 already holds is
                    // flagged.
                    if (cboPerson.SelectedIndex > -1 && !cboAST.ComboBoxText.IsBlankEmptyOrWhiteSpace() && clsActivity.Exists(cnn, cboAST.ComboBoxText.TrimSpacesOrNull(), kvp.Key))
                    {
                        if (!(clsActivity.PersonID == kvp.Key && clsActivity.Activity == cboAST.ComboBoxText.TrimSpacesOrNull() && AddEditMode == 1))
                        {
                            toolTip1.SetToolTip(lblAST, "This person has already been assigned to this activity.");
                            strWhatIsWrong.Append("This person has already been assigned to this activity." + Environment.NewLine);
                            lblAST.ForeColor = SS_UI.MISSING_INFO_COLOR;
                        }
                    }
                }
                else if (bytASTMode == (byte)emASTModes.Skill)
                {
                    if (OnSaveClick && cboAST.ComboBoxText.IsBlankEmptyOrWhiteSpace())
                    {
                        toolTip1.SetToolTip(lblAST, "There is no skill/spiritual gift selected.");
                        strWhatIsWrong.Append("There is no skill/spiritual gift selected." + Environment.NewLine);
                        lblAST.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    }
                    else if (!cboAST.ComboBoxText.IsBlankEmptyOrWhiteSpace())
                    {
                        lblAST.ForeColor = Color.Black;
                        toolTip1.SetToolTip(lblAST, "");
                    }

                    // Same duplicate rule as for activities, checked against the loaded skill.
                    if (cboPerson.SelectedIndex > -1 && !cboAST.ComboBoxText.IsBlankEmptyOrWhiteSpace() && clsSkill.Exists(cnn, cboAST.ComboBoxText.TrimSpacesOrNull(), kvp.Key))
                    {
                        if (!(clsSkill.PersonID == kvp.Key && clsSkill.Skill == cboAST.ComboBoxText.TrimSpacesOrNull() && AddEditMode == 1))
                        {
                            toolTip1.SetToolTip(lblAST, "This person has already been assigned to this skill/spiritual gift.");
                            strWhatIsWrong.Append("This person has already been assigned to this skill/spiritual gift." + Environment.NewLine);
                            lblAST.ForeColor = SS_UI.MISSING_INFO_COLOR;
                        }
                    }
                }
                else
                {
                    if (OnSaveClick && cboAST.ComboBoxText.IsBlankEmptyOrWhiteSpace())
                    {
                        toolTip1.SetToolTip(lblAST, "There is no training selected.");
                        strWhatIsWrong.Append("There is no training selected." + Environment.NewLine);
                        lblAST.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    }
                    else if (!cboAST.ComboBoxText.IsBlankEmptyOrWhiteSpace())
                    {
                        lblAST.ForeColor = Color.Black;
                        toolTip1.SetToolTip(lblAST, "");
                    }

                    // Same duplicate rule, checked against the loaded training's class name.
                    if (cboPerson.SelectedIndex > -1 && !cboAST.ComboBoxText.IsBlankEmptyOrWhiteSpace() && clsTraining.Exists(cnn, cboAST.ComboBoxText.TrimSpacesOrNull(), kvp.Key))
                    {
                        if (!(clsTraining.PersonID == kvp.Key && clsTraining.TrainingClass == cboAST.ComboBoxText.TrimSpacesOrNull() && AddEditMode == 1))
                        {
                            toolTip1.SetToolTip(lblAST, "This person has already been assigned to this training.");
                            strWhatIsWrong.Append("This person has already been assigned to this training." + Environment.NewLine);
                            lblAST.ForeColor = SS_UI.MISSING_INFO_COLOR;
                        }
                    }
                }

                //
                // STATUS BAR
                //
                if (lblAST.ForeColor == SS_UI.MISSING_INFO_COLOR || lblPerson.ForeColor == SS_UI.MISSING_INFO_COLOR)
                {
                    // Only the person and AST labels drive the icon; a flagged begin date blocks
                    // saving through the returned text but leaves the icon alone. When valid, the
                    // icon goes back to Save only if it already showed something, so a clean form
                    // keeps no image.
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                }
                else if (btnSave.ImageIndex > -1)
                {
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                return strWhatIsWrong.ToString();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
                return "Error Caught";
            }
        }

        /// <summary>
        /// Handles the combo events attached in WireUpEventsHandlers. The save-click checks run
        /// only when the sender is a Button, so these events validate without the required-field
        /// checks. The returned text is discarded; only label colours, tooltips and the save icon
        /// change.
        /// </summary>
        protected void ValidateDataEvent(Object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    ValidateData(cnn, (sender is Button) ? true : false);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        /// <summary>
        /// Expects ValidateData to have passed, so a person is selected. A missing selection makes
        /// the cast throw, which is reported and returns false. Copies control values into the
        /// mode's data object, then either inserts it, storing the new ID in RecordID, or updates
        /// it by the ID loaded in Setup_UI.
        /// </summary>
        private bool SaveData(OleDbConnection cnn)
        {
            try
            {
                KeyValuePair<int, string> kvp = new KeyValuePair<int, string>();
                kvp = (KeyValuePair<int, string>)cboPerson.SelectedItem;

                #region ACTIVITY

                if (bytASTMode == (byte)emASTModes.Activity)
                {
                    clsActivity.PersonID = kvp.Key;
                    clsActivity.Activity = cboAST.ComboBoxText.TrimSpacesOrNull();
                    clsActivity.Office = cboOffice.ComboBoxText.TrimSpacesOrNull();
                    // Participation comes from the selected list item, because the combo is a
                    // drop-down list with three fixed entries.
                    clsActivity.Participation = cboParticipation.SelectedItem.ToString().TrimSpacesOrNull();
                    clsActivity.BeginDate = dteActivityBeginDate.DateBoxText.ToNullableDateTime();
                    clsActivity.EndDate = dteActivityEndDate.DateBoxText.ToNullableDateTime();

                    // Ensure trigger if note already exists and is being changed - notes logic will determine ID
                    clsActivity.NoteID = clsActivity.NoteID;

                    // Add - DB Insert returns new ActivityID of record
                    if (AddEditMode == 0)
                    {
                        RecordID = clsActivity.DB_Insert(cnn, true);
                    }
                    else    // Edit
                    {
                        clsActivity.DB_Update(cnn, clsActivity.ActivityID);
                    }
                }
                #endregion ACTIVITY

                #region SKILL

                else if (bytASTMode == (byte)emASTModes.Skill)
                {
                    clsSkill.Category = cboCategory.ComboBoxText.TrimSpacesOrNull();
                    clsSkill.PersonID = kvp.Key;

                    // Ensure trigger if note already exists and is being changed - notes logic will determine ID
                    clsSkill.NoteID = clsSkill.NoteID;

                    clsSkill.Skill = cboAST.ComboBoxText.TrimSpacesOrNull();

                    // Add
                    if (AddEditMode == 0)
                    {
                        RecordID = clsSkill.DB_Insert(cnn, true);
                        // After the insert, the same object is written again under the returned
                        // ID.
                        clsSkill.DB_Update(cnn, RecordID);
                    }
                    else    // Edit
                    {
                        clsSkill.DB_Update(cnn, clsSkill.SkillID);
                    }
                }
                #endregion SKILL

                #region TRAINING
                else
                {
                    clsTraining.Category = cboCategory.ComboBoxText.TrimSpacesOrNull();
                    clsTraining.DateCompleted = dteTrainingDate.DateBoxText.ToNullableDateTime();

                    // Ensure trigger if note already exists and is being changed - notes logic will determine ID
                    clsTraining.NoteID = clsTraining.NoteID;

                    clsTraining.PersonID = kvp.Key;
                    clsTraining.TrainingClass = cboAST.ComboBoxText.TrimSpacesOrNull();

                    // Add
                    if (AddEditMode == 0)
                    {
                        RecordID = clsTraining.DB_Insert(cnn, true);
                        clsTraining.DB_Update(cnn, RecordID);
                    }
                    else    // Edit
                    {
                        clsTraining.DB_Update(cnn, clsTraining.TrainingID);
                    }
                }
                #endregion TRAINING

                // True only when no exception occurred; btnSave_Click requires it before marking
                // changes made.
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
                return false;
            }
        }
        #endregion SAVEBUTTONCLICKMETHODS

        //
        // INITIALIZATION
        //
        private void LoadCombos(OleDbConnection cnn)
        {
            // Fills the person list from the person view sorted by name. It then points each
            // custom combo at the option list for the mode through ComboID and populates it from
            // the database. Errors are reported and swallowed, so Setup_UI carries on with
            // whatever was loaded.
            try
            {
                //
                // Person
                //
                OleDbCommand cmdPerson = new OleDbCommand("SELECT PersonID, PersonName FROM " + SS_DB.V_PersonAndContactSource + " ORDER BY PersonName ASC", cnn);
                // Items are KeyValuePair<int, string> pairs of ID and name. Setup_UI,
                // ValidateData, SaveData and cboPerson_Leave all match or cast items as that type.
                using (OleDbDataReader dr = cmdPerson.ExecuteReader())
                {
                    while (dr.Read())
                        cboPerson.Items.Add(new KeyValuePair<int, string>(dr.ConvertToInt32("PersonID"), dr["PersonName"].ToString()));
                }
                cboPerson.ValueMember = "Key";
                cboPerson.DisplayMember = "Value";
                // Autocomplete draws on the loaded names, and cboPerson_Leave then snaps partial
                // text to a list item.
                cboPerson.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboPerson.AutoCompleteSource = AutoCompleteSource.ListItems;

                //
                // Activity, Skill, Training
                //
                if (bytASTMode == (byte)emASTModes.Activity)
                {
                    // ComboID must be set before PopulateComboOptions, which loads the options for
                    // that ID.
                    cboAST.ComboID = (int)SS_Combo.AST_Activity;
                    cboAST.PopulateComboOptions(cnn);

                    cboOffice.ComboID = (int)SS_Combo.AST_ActivityOffice;
                    cboOffice.PopulateComboOptions(cnn);
                }
                else if (bytASTMode == (byte)emASTModes.Skill)
                {
                    cboAST.ComboID = (int)SS_Combo.AST_Skill;
                    cboAST.PopulateComboOptions(cnn);

                    cboCategory.ComboID = (int)SS_Combo.AST_SkillCategory;
                    cboCategory.PopulateComboOptions(cnn);
                }
                else
                {
                    cboAST.ComboID = (int)SS_Combo.AST_Training;
                    cboAST.PopulateComboOptions(cnn);

                    cboCategory.ComboID = (int)SS_Combo.AST_TrainingCategory;
                    cboCategory.PopulateComboOptions(cnn);
                }
            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        /// <summary>
        /// Marks unsaved changes by giving btnSave its Save image, but only when it has none, so an
        /// Invalid image set by validation is not overwritten.
        /// </summary>
        protected void ChangesMade(object sender, System.EventArgs e)
        {
            if (!SuspendDataResourceFlag)
            {
                if (btnSave.ImageIndex < 0)
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
            }
        }

        /// <summary>
        /// ShowNoteForm receives the current NoteID, plus the table, key column and record ID for
        /// the mode. Its return value becomes the object's NoteID, which SaveData then writes with
        /// the record. btnNote is passed by ref so the note form can update the button.
        /// </summary>
        private void btnNote_Click(object sender, EventArgs e)
        {
            if (bytASTMode == (byte)emASTModes.Activity)
                clsActivity.NoteID = SS_UI.ShowNoteForm(this, clsActivity.NoteID, ref btnNote, AddEditMode, "ActivityID", SS_DB.T_Activity, clsActivity.ActivityID);
            else if (bytASTMode == (byte)emASTModes.Skill)
                clsSkill.NoteID = SS_UI.ShowNoteForm(this, clsSkill.NoteID, ref btnNote, AddEditMode, "SkillID", SS_DB.T_Skill, clsSkill.SkillID);
            else
                clsTraining.NoteID = SS_UI.ShowNoteForm(this, clsTraining.NoteID, ref btnNote, AddEditMode, "TrainingID", SS_DB.T_Training, clsTraining.TrainingID);
        }

        /// <summary>
        /// A Save or Invalid image means unsaved input, so the user is asked before closing. After
        /// an Add Multiple save the button reads Finish and closes at once. DialogResult.None stops
        /// the modal form from closing.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            if (btnSave.ImageIndex > -1 && btnCancel.Text != "Finish")
            {
                if (SS_Messaging.DoYouWantToDiscardChanges())
                    DialogResult = System.Windows.Forms.DialogResult.Cancel;
                else
                    DialogResult = DialogResult.None;    //Keep form visible because user didn't want to leave
            }
            else
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Opens one connection for both validation and saving. Problems are shown in a modal
        /// data-entry error dialog, and the form stays open for correction.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    // Open connection
                    cnn.Open();

                    // Validate data first
                    string strWhatIsWrong = ValidateData(cnn, true);
                    // Only an empty string passes; the "Error Caught" text from a failed
                    // validation also ends up in the error dialog.
                    if (strWhatIsWrong.Length == 0)
                    {
                        if (SaveData(cnn))
                        {
                            // Set data flag - need to know later if any changes were made
                            DataChangesMade = true;

                            // Check for add multiple records - add only
                            if (AddEditMode == 0 && chkAddMultiple.Checked)
                            {
                                // With no fixed person, the person is cleared for the next entry.
                                // With a fixed person, the AST text is cleared instead, keeping
                                // the person and the other fields.
                                if (PersonID < 0)
                                    cboPerson.Text = string.Empty;
                                else
                                    cboAST.ComboBoxText = string.Empty;

                                // Remove save button image
                                btnSave.ImageIndex = -1;

                                // Set cancel button text to Finish
                                btnCancel.Text = "Finish";
                            }
                            else
                            {
                                // Close form
                                DialogResult = DialogResult.OK;
                            }
                        }
                    }
                    else
                    {
                        using (frmU_DataEntryError frmNew = new frmU_DataEntryError(strWhatIsWrong))
                        {
                            frmNew.ShowDialog();
                        }
                    }
                }    // End using cnn
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        /// <summary>
        /// When text has been typed, selects the first item whose name starts with it, ignoring
        /// case; for example, "jo" picks the first name in alphabetical order that begins with
        /// "Jo". If nothing matches, the first item is selected, so leaving the combo with any text
        /// always selects an item when the list has one.
        /// </summary>
        private void cboPerson_Leave(object sender, EventArgs e)
        {
            bool blnFound = false;

            if (cboPerson.Text.Length > 0)
            {
                foreach (KeyValuePair<int, string> kvp in cboPerson.Items)
                {
                    if (!kvp.Value.IsBlankEmptyOrWhiteSpace() && kvp.Value.StartsWith(cboPerson.Text.ToString(), StringComparison.InvariantCultureIgnoreCase))
                    {
                        cboPerson.SelectedItem = kvp;
                        blnFound = true;
                        break;
                    }
                }
                if (!blnFound && cboPerson.Text.Length > 0 && cboPerson.Items.Count > 0)
                    cboPerson.SelectedIndex = 0;
            }
        }

        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_M_ASTAddEdit, true);
        }
        #endregion METHODS

        #region Windows Form Designer generated code

        /// <summary>
        /// Owns imageList1 and toolTip1, so Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblPerson;
        private System.Windows.Forms.ComboBox cboPerson;
        private CtlSSComboList cboAST;
        private System.Windows.Forms.Label lblAST;
        private System.Windows.Forms.Panel pnlActivityParticipationAboveSTCategory;
        private System.Windows.Forms.ComboBox cboParticipation;
        private System.Windows.Forms.Label lblActivityParticipation;
        private System.Windows.Forms.Panel pnlActivityOfficeAboveTrainingDate;
        private System.Windows.Forms.Label lblOffice;
        private CtlSSComboList cboOffice;
        private System.Windows.Forms.Label lblTrainingDate;
        private CtlSSDateBox dteTrainingDate;
        private System.Windows.Forms.Label lblCategory;
        private CtlSSComboList cboCategory;
        private System.Windows.Forms.Panel pnlActivityBeginEndDates;
        private System.Windows.Forms.Label lblActivityEndDate;
        private CtlSSDateBox dteActivityEndDate;
        private System.Windows.Forms.Label lblActivityBeginDate;
        private CtlSSDateBox dteActivityBeginDate;
        private CtlSSButton btnHelp;
        private CtlSSButton btnNote;
        private CtlSSButton btnCancel;
        private CtlSSButton btnSave;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.CheckBox chkAddMultiple;
        /// <summary>
        /// Shows the validation messages that ValidateData attaches to labels.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// Disposes the owned components, then the base form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. imageList1 keys 0 to 2 back emImageIndicies, cboParticipation gets its
        /// three fixed items here, and the combo limits of 20 are later raised by Setup_UI. The
        /// cboPerson Leave handler attached here runs before the one added in WireUpEventsHandlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmM_ASTAddEdit));
            this.lblPerson = new System.Windows.Forms.Label();
            this.cboPerson = new System.Windows.Forms.ComboBox();
            this.lblAST = new System.Windows.Forms.Label();
            this.pnlActivityParticipationAboveSTCategory = new System.Windows.Forms.Panel();
            this.cboParticipation = new System.Windows.Forms.ComboBox();
            this.lblActivityParticipation = new System.Windows.Forms.Label();
            this.pnlActivityOfficeAboveTrainingDate = new System.Windows.Forms.Panel();
            this.lblOffice = new System.Windows.Forms.Label();
            this.cboOffice = new CtlSSComboList();
            this.lblTrainingDate = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.pnlActivityBeginEndDates = new System.Windows.Forms.Panel();
            this.lblActivityEndDate = new System.Windows.Forms.Label();
            this.dteActivityEndDate = new CtlSSDateBox();
            this.lblActivityBeginDate = new System.Windows.Forms.Label();
            this.dteActivityBeginDate = new CtlSSDateBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.chkAddMultiple = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnHelp = new CtlSSButton();
            this.btnNote = new CtlSSButton();
            this.btnCancel = new CtlSSButton();
            this.btnSave = new CtlSSButton();
            this.cboCategory = new CtlSSComboList();
            this.dteTrainingDate = new CtlSSDateBox();
            this.cboAST = new CtlSSComboList();
            this.pnlActivityParticipationAboveSTCategory.SuspendLayout();
            this.pnlActivityOfficeAboveTrainingDate.SuspendLayout();
            this.pnlActivityBeginEndDates.SuspendLayout();
            this.SuspendLayout();
            //
            // lblPerson
            //
            this.lblPerson.AutoSize = true;
            this.lblPerson.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPerson.ForeColor = System.Drawing.Color.Black;
            this.lblPerson.Location = new System.Drawing.Point(20, 24);
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(54, 14);
            this.lblPerson.TabIndex = 5;
            this.lblPerson.Text = "* Person";
            //
            // cboPerson
            //
            this.cboPerson.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPerson.FormattingEnabled = true;
            this.cboPerson.Location = new System.Drawing.Point(23, 40);
            this.cboPerson.Name = "cboPerson";
            this.cboPerson.Size = new System.Drawing.Size(277, 24);
            this.cboPerson.TabIndex = 6;
            this.cboPerson.Leave += new System.EventHandler(this.cboPerson_Leave);
            //
            // lblAST
            //
            this.lblAST.AutoSize = true;
            this.lblAST.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAST.ForeColor = System.Drawing.Color.Black;
            this.lblAST.Location = new System.Drawing.Point(20, 103);
            this.lblAST.Name = "lblAST";
            this.lblAST.Size = new System.Drawing.Size(54, 14);
            this.lblAST.TabIndex = 7;
            this.lblAST.Text = "* Activity";
            //
            // pnlActivityParticipationAboveSTCategory
            //
            this.pnlActivityParticipationAboveSTCategory.Controls.Add(this.cboParticipation);
            this.pnlActivityParticipationAboveSTCategory.Controls.Add(this.lblActivityParticipation);
            this.pnlActivityParticipationAboveSTCategory.Location = new System.Drawing.Point(317, 100);
            this.pnlActivityParticipationAboveSTCategory.Name = "pnlActivityParticipationAboveSTCategory";
            this.pnlActivityParticipationAboveSTCategory.Size = new System.Drawing.Size(200, 58);
            this.pnlActivityParticipationAboveSTCategory.TabIndex = 9;
            //
            // cboParticipation
            //
            this.cboParticipation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParticipation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboParticipation.FormattingEnabled = true;
            this.cboParticipation.Items.AddRange(new object[] {
            "Present",
            "Experience",
            "Interest"});
            this.cboParticipation.Location = new System.Drawing.Point(9, 20);
            this.cboParticipation.Name = "cboParticipation";
            this.cboParticipation.Size = new System.Drawing.Size(161, 24);
            this.cboParticipation.TabIndex = 190;
            //
            // lblActivityParticipation
            //
            this.lblActivityParticipation.AutoSize = true;
            this.lblActivityParticipation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivityParticipation.ForeColor = System.Drawing.Color.Black;
            this.lblActivityParticipation.Location = new System.Drawing.Point(6, 4);
            this.lblActivityParticipation.Name = "lblActivityParticipation";
            this.lblActivityParticipation.Size = new System.Drawing.Size(82, 14);
            this.lblActivityParticipation.TabIndex = 189;
            this.lblActivityParticipation.Text = "* Participation";
            //
            // pnlActivityOfficeAboveTrainingDate
            //
            this.pnlActivityOfficeAboveTrainingDate.Controls.Add(this.lblOffice);
            this.pnlActivityOfficeAboveTrainingDate.Controls.Add(this.cboOffice);
            this.pnlActivityOfficeAboveTrainingDate.Location = new System.Drawing.Point(0, 172);
            this.pnlActivityOfficeAboveTrainingDate.Name = "pnlActivityOfficeAboveTrainingDate";
            this.pnlActivityOfficeAboveTrainingDate.Size = new System.Drawing.Size(314, 58);
            this.pnlActivityOfficeAboveTrainingDate.TabIndex = 11;
            //
            // lblOffice
            //
            this.lblOffice.AutoSize = true;
            this.lblOffice.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffice.ForeColor = System.Drawing.Color.Black;
            this.lblOffice.Location = new System.Drawing.Point(20, 8);
            this.lblOffice.Name = "lblOffice";
            this.lblOffice.Size = new System.Drawing.Size(39, 14);
            this.lblOffice.TabIndex = 192;
            this.lblOffice.Text = "Office";
            //
            // cboOffice
            //
            this.cboOffice.BackColor = System.Drawing.Color.Transparent;
            this.cboOffice.ComboBoxText = "";
            this.cboOffice.ComboID = 0;
            this.cboOffice.ComboState = 0;
            this.cboOffice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOffice.IsDropDownList = false;
            this.cboOffice.LoadingCommandForOtherTable = "";
            this.cboOffice.Location = new System.Drawing.Point(3, 23);
            this.cboOffice.lstUnChangeableFields = null;
            this.cboOffice.Margin = new System.Windows.Forms.Padding(4);
            this.cboOffice.Name = "cboOffice";
            this.cboOffice.ReadOnly = false;
            this.cboOffice.RetrieveIDs = false;
            this.cboOffice.Size = new System.Drawing.Size(297, 26);
            this.cboOffice.TabIndex = 0;
            this.cboOffice.Text_MaxLength = 20;
            //
            // lblTrainingDate
            //
            this.lblTrainingDate.AutoSize = true;
            this.lblTrainingDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrainingDate.ForeColor = System.Drawing.Color.Black;
            this.lblTrainingDate.Location = new System.Drawing.Point(21, 182);
            this.lblTrainingDate.Name = "lblTrainingDate";
            this.lblTrainingDate.Size = new System.Drawing.Size(93, 14);
            this.lblTrainingDate.TabIndex = 12;
            this.lblTrainingDate.Text = "Date completed";
            //
            // lblCategory
            //
            this.lblCategory.AutoSize = true;
            this.lblCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategory.ForeColor = System.Drawing.Color.Black;
            this.lblCategory.Location = new System.Drawing.Point(323, 104);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(57, 14);
            this.lblCategory.TabIndex = 196;
            this.lblCategory.Text = "Category";
            //
            // pnlActivityBeginEndDates
            //
            this.pnlActivityBeginEndDates.Controls.Add(this.lblActivityEndDate);
            this.pnlActivityBeginEndDates.Controls.Add(this.dteActivityEndDate);
            this.pnlActivityBeginEndDates.Controls.Add(this.lblActivityBeginDate);
            this.pnlActivityBeginEndDates.Controls.Add(this.dteActivityBeginDate);
            this.pnlActivityBeginEndDates.Location = new System.Drawing.Point(317, 177);
            this.pnlActivityBeginEndDates.Name = "pnlActivityBeginEndDates";
            this.pnlActivityBeginEndDates.Size = new System.Drawing.Size(263, 53);
            this.pnlActivityBeginEndDates.TabIndex = 14;
            //
            // lblActivityEndDate
            //
            this.lblActivityEndDate.AutoSize = true;
            this.lblActivityEndDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivityEndDate.ForeColor = System.Drawing.Color.Black;
            this.lblActivityEndDate.Location = new System.Drawing.Point(136, 4);
            this.lblActivityEndDate.Name = "lblActivityEndDate";
            this.lblActivityEndDate.Size = new System.Drawing.Size(54, 14);
            this.lblActivityEndDate.TabIndex = 161;
            this.lblActivityEndDate.Text = "End date";
            //
            // dteActivityEndDate
            //
            this.dteActivityEndDate.AllowSpecialDateFormatting = false;
            this.dteActivityEndDate.BackColor = System.Drawing.Color.Transparent;
            this.dteActivityEndDate.DateBoxText = "";
            this.dteActivityEndDate.DateToggleState = 0;
            this.dteActivityEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteActivityEndDate.Location = new System.Drawing.Point(138, 20);
            this.dteActivityEndDate.Margin = new System.Windows.Forms.Padding(4);
            this.dteActivityEndDate.Name = "dteActivityEndDate";
            this.dteActivityEndDate.Size = new System.Drawing.Size(117, 22);
            this.dteActivityEndDate.SuppressYear100 = false;
            this.dteActivityEndDate.TabIndex = 2;
            //
            // lblActivityBeginDate
            //
            this.lblActivityBeginDate.AutoSize = true;
            this.lblActivityBeginDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivityBeginDate.ForeColor = System.Drawing.Color.Black;
            this.lblActivityBeginDate.Location = new System.Drawing.Point(7, 4);
            this.lblActivityBeginDate.Name = "lblActivityBeginDate";
            this.lblActivityBeginDate.Size = new System.Drawing.Size(65, 14);
            this.lblActivityBeginDate.TabIndex = 0;
            this.lblActivityBeginDate.Text = "Begin date";
            //
            // dteActivityBeginDate
            //
            this.dteActivityBeginDate.AllowSpecialDateFormatting = false;
            this.dteActivityBeginDate.BackColor = System.Drawing.Color.Transparent;
            this.dteActivityBeginDate.DateBoxText = "";
            this.dteActivityBeginDate.DateToggleState = 0;
            this.dteActivityBeginDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteActivityBeginDate.Location = new System.Drawing.Point(9, 20);
            this.dteActivityBeginDate.Margin = new System.Windows.Forms.Padding(4);
            this.dteActivityBeginDate.Name = "dteActivityBeginDate";
            this.dteActivityBeginDate.Size = new System.Drawing.Size(117, 22);
            this.dteActivityBeginDate.SuppressYear100 = false;
            this.dteActivityBeginDate.TabIndex = 1;
            //
            // imageList1
            //
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SaveStatusBar1_16x.png");
            this.imageList1.Images.SetKeyName(1, "StatusInvalid_16x.png");
            this.imageList1.Images.SetKeyName(2, "Pushpin_cyan_16x.png");
            //
            // chkAddMultiple
            //
            this.chkAddMultiple.AutoSize = true;
            this.chkAddMultiple.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAddMultiple.Location = new System.Drawing.Point(602, 232);
            this.chkAddMultiple.Name = "chkAddMultiple";
            this.chkAddMultiple.Size = new System.Drawing.Size(108, 20);
            this.chkAddMultiple.TabIndex = 4;
            this.chkAddMultiple.Text = "Add Multiple?";
            this.chkAddMultiple.UseVisualStyleBackColor = true;
            //
            // btnHelp
            //
            this.btnHelp.AlternateImage = null;
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.DefaultBorderColor = System.Drawing.Color.White;
            this.btnHelp.DisplayFocusCues = false;
            this.btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnHelp.ForeColor = System.Drawing.Color.Black;
            this.btnHelp.Image = global::ShepherdsStaffCentral.Properties.Resources.Help_16x;
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp.Location = new System.Drawing.Point(639, 181);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            //
            // btnNote
            //
            this.btnNote.AlternateImage = null;
            this.btnNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNote.BackColor = System.Drawing.Color.Transparent;
            this.btnNote.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnNote.DisplayFocusCues = false;
            this.btnNote.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnNote.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnNote.ForeColor = System.Drawing.Color.Black;
            this.btnNote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNote.ImageList = this.imageList1;
            this.btnNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNote.Location = new System.Drawing.Point(598, 127);
            this.btnNote.Margin = new System.Windows.Forms.Padding(4);
            this.btnNote.Name = "btnNote";
            this.btnNote.OriginalImage = null;
            this.btnNote.Size = new System.Drawing.Size(112, 36);
            this.btnNote.TabIndex = 2;
            this.btnNote.Text = "&Note";
            this.btnNote.UseMouseOverBackColorAsSet = false;
            this.btnNote.UseVisualStyleBackColor = false;
            this.btnNote.Click += new System.EventHandler(this.btnNote_Click);
            //
            // btnCancel
            //
            this.btnCancel.AlternateImage = null;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.DisplayFocusCues = false;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(598, 74);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriginalImage = null;
            this.btnCancel.Size = new System.Drawing.Size(112, 36);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseMouseOverBackColorAsSet = false;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // btnSave
            //
            this.btnSave.AlternateImage = null;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSave.DisplayFocusCues = false;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImageList = this.imageList1;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(598, 21);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(112, 36);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.UseMouseOverBackColorAsSet = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // cboCategory
            //
            this.cboCategory.BackColor = System.Drawing.Color.Transparent;
            this.cboCategory.ComboBoxText = "";
            this.cboCategory.ComboID = 0;
            this.cboCategory.ComboState = 0;
            this.cboCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategory.IsDropDownList = false;
            this.cboCategory.LoadingCommandForOtherTable = "";
            this.cboCategory.Location = new System.Drawing.Point(306, 119);
            this.cboCategory.lstUnChangeableFields = null;
            this.cboCategory.Margin = new System.Windows.Forms.Padding(4);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.ReadOnly = false;
            this.cboCategory.RetrieveIDs = false;
            this.cboCategory.Size = new System.Drawing.Size(181, 26);
            this.cboCategory.TabIndex = 10;
            this.cboCategory.Text_MaxLength = 20;
            //
            // dteTrainingDate
            //
            this.dteTrainingDate.AllowSpecialDateFormatting = false;
            this.dteTrainingDate.BackColor = System.Drawing.Color.Transparent;
            this.dteTrainingDate.DateBoxText = "";
            this.dteTrainingDate.DateToggleState = 0;
            this.dteTrainingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteTrainingDate.Location = new System.Drawing.Point(23, 198);
            this.dteTrainingDate.Margin = new System.Windows.Forms.Padding(4);
            this.dteTrainingDate.Name = "dteTrainingDate";
            this.dteTrainingDate.Size = new System.Drawing.Size(117, 22);
            this.dteTrainingDate.SuppressYear100 = false;
            this.dteTrainingDate.TabIndex = 13;
            //
            // cboAST
            //
            this.cboAST.BackColor = System.Drawing.Color.Transparent;
            this.cboAST.ComboBoxText = "";
            this.cboAST.ComboID = 0;
            this.cboAST.ComboState = 0;
            this.cboAST.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAST.IsDropDownList = false;
            this.cboAST.LoadingCommandForOtherTable = "";
            this.cboAST.Location = new System.Drawing.Point(3, 119);
            this.cboAST.lstUnChangeableFields = null;
            this.cboAST.Margin = new System.Windows.Forms.Padding(4);
            this.cboAST.Name = "cboAST";
            this.cboAST.ReadOnly = false;
            this.cboAST.RetrieveIDs = false;
            this.cboAST.Size = new System.Drawing.Size(297, 26);
            this.cboAST.TabIndex = 8;
            this.cboAST.Text_MaxLength = 20;
            //
            // frmM_ASTAddEdit
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(735, 268);
            this.ControlBox = false;
            this.Controls.Add(this.pnlActivityParticipationAboveSTCategory);
            this.Controls.Add(this.chkAddMultiple);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnNote);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pnlActivityBeginEndDates);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.cboCategory);
            this.Controls.Add(this.lblTrainingDate);
            this.Controls.Add(this.dteTrainingDate);
            this.Controls.Add(this.lblAST);
            this.Controls.Add(this.cboAST);
            this.Controls.Add(this.cboPerson);
            this.Controls.Add(this.lblPerson);
            this.Controls.Add(this.pnlActivityOfficeAboveTrainingDate);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(751, 307);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(751, 307);
            this.Name = "frmM_ASTAddEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add AST";
            this.Load += new System.EventHandler(this.frmM_ASTAddEdit_Load);
            this.pnlActivityParticipationAboveSTCategory.ResumeLayout(false);
            this.pnlActivityParticipationAboveSTCategory.PerformLayout();
            this.pnlActivityOfficeAboveTrainingDate.ResumeLayout(false);
            this.pnlActivityOfficeAboveTrainingDate.PerformLayout();
            this.pnlActivityBeginEndDates.ResumeLayout(false);
            this.pnlActivityBeginEndDates.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
