/*
 * A modal dialog that either gives a chosen person a school grade or church school grade (add
 * mode) or changes the grade already stored on one person record (edit mode). The constructor
 * stores the mode flags, and the Load event runs Setup_UI, which loads the combos, shows the panel
 * for the mode, fills in the current grade when editing, and only then wires the change and
 * validation handlers. The Save button's ImageIndex acts as shared state: -1 means no edits, Save
 * means pending edits, Invalid means errors. ChangesMade, ValidateData and btnCancel_Click all
 * read or set it. btnSave_Click validates in strict mode, writes through Cls_Person and closes
 * with DialogResult.OK.
 */
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.ComponentModel;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Two byte flags passed to the constructor choose the behaviour. AddEditMode picks add or
    /// edit, and GradeMode picks which of the two grade columns is read and written.
    /// </summary>
    public class frmM_ChurchSchoolGradeAddEdit : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owns imageList1 and toolTip1, so Dispose releases them along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CtlSSButton btnCancel;
        private CtlSSButton btnSave;
        /// <summary>
        /// Image positions match emImageIndicies, which is why btnSave.ImageIndex can be compared
        /// with and set to those enum values.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private CtlSSButton btnHelp;
        private System.Windows.Forms.Label lblSchoolGrade;
        private CtlSSComboList cboSchoolGrade;
        private System.Windows.Forms.Panel pnlChurchSchoolGrade;
        private CtlSSComboList cboChurchSchoolGrade;
        private System.Windows.Forms.Label lblChurchSchoolGrade;
        private System.Windows.Forms.Panel pnlSchoolGrade;
        private System.Windows.Forms.Panel pnlPerson;
        /// <summary>
        /// Filled only in add mode, with KeyValuePair&lt;int, string&gt; items of PersonID and
        /// name. Code elsewhere casts SelectedItem to that type.
        /// </summary>
        private System.Windows.Forms.ComboBox cboPerson;
        private System.Windows.Forms.Label lblPerson;

        /// <summary>
        /// Only this value means add. Any other AddEditMode value is treated as edit throughout the
        /// form.
        /// </summary>
        private const byte AddMode = 0;
        /// <summary>
        /// Only this value selects the church school grade. Any other GradeMode value falls to the
        /// school grade branches.
        /// </summary>
        private const byte ChurchSchoolGradeMode = 13;

        /// <summary>
        /// Set true only after SaveData succeeds, so a caller can check it after the dialog closes
        /// to decide whether to refresh.
        /// </summary>
        public bool DataChangesMade { get; set; }
        /// <summary>
        /// PersonID of the record being edited. It is read only in edit mode. In add mode the key
        /// comes from the selected cboPerson item instead.
        /// </summary>
        public int RecordID { get; set; } = -1;
        public string HouseholdOrPersonRecord { get; set; } = "";
        public byte AddEditMode { get; set; }
        /// <summary>
        /// While true, ChangesMade ignores events, so filling controls during setup does not mark
        /// the form as changed.
        /// </summary>
        public bool SuspendDataResourceFlag { get; set; } = false;
        public byte GradeMode { get; set; }
        /// <summary>
        /// Used only by Setup_UI to read the current grade for display. SaveData declares its own
        /// local of the same name and reads the record fresh before writing.
        /// </summary>
        private Cls_Person clsPerson = new Cls_Person();

        #region  Combo Box Enumerations 

        public enum emComboBoxStates : int
        {
            Normal = 0,
            MemberCodeIsMember = 1,
            MemberCodeIsNotMember = 2,
            GradeNumbers = 3
        }

        /// <summary>
        /// Indexes into imageList1 used for btnSave.ImageIndex. An ImageIndex of -1 (no image)
        /// stands for an unchanged form.
        /// </summary>
        public enum emImageIndicies : int
        {
            Save = 0,
            Invalid = 1,
            Pushpin = 2
        }

        #endregion

        /// <summary>
        /// Only stores the flags and builds the controls. Database work is deferred to the Load
        /// event so it runs after the caller has set up the form.
        /// </summary>
        public frmM_ChurchSchoolGradeAddEdit(byte bytMode, byte bytAddEditMode, int intRecordID  = -1, string strHouseholdOrPerson = "")
        {
            GradeMode = bytMode;
            AddEditMode = bytAddEditMode;
            RecordID = intRecordID;
            HouseholdOrPersonRecord = strHouseholdOrPerson;
            InitializeComponent();
        }

        private void frmM_ChurchSchoolGradeAddEdit_Load(object sender, EventArgs e)
        {
            // Setup_UI catches its own exceptions, so the flag is always reset afterwards.
            this.SuspendDataResourceFlag = true;
            Setup_UI();
            this.SuspendDataResourceFlag = false;
        }

        /// <summary>
        /// The change handler is subscribed before the validation handler on each event, so the
        /// Save image is set before validation can switch it to Invalid. Calling this method again
        /// would add every handler a second time, so each event would fire them twice.
        /// </summary>
        public void WireUpEventsHandlers()
        {
            this.cboSchoolGrade.ComboBox_SelectedIndexChanged += new System.EventHandler(this.ChangesMade);
            this.cboSchoolGrade.ComboBox_TextChanged += new System.EventHandler(this.ChangesMade);
            this.cboChurchSchoolGrade.ComboBox_SelectedIndexChanged += new System.EventHandler(this.ChangesMade);
            this.cboChurchSchoolGrade.ComboBox_TextChanged += new System.EventHandler(this.ChangesMade);
            this.cboPerson.SelectedIndexChanged += ChangesMade;
            this.cboPerson.TextChanged += ChangesMade;
            // --- And wire up events to validate data.
            this.cboSchoolGrade.ComboBox_TextChanged += new System.EventHandler(this.ValidateDataEvent);
            this.cboSchoolGrade.ComboBox_SelectedIndexChanged += new System.EventHandler(this.ValidateDataEvent);
            this.cboChurchSchoolGrade.ComboBox_TextChanged += new System.EventHandler(this.ValidateDataEvent);
            this.cboChurchSchoolGrade.ComboBox_SelectedIndexChanged += new System.EventHandler(this.ValidateDataEvent);
            this.cboPerson.TextChanged += ValidateDataEvent;
            this.cboPerson.SelectedIndexChanged += ValidateDataEvent;
        }
        /// <summary>
        /// Uses one open connection for both the combo loading and the edit-mode reads. The change
        /// handlers are wired at the end, so none of the setup assignments count as user edits.
        /// </summary>
        private void Setup_UI()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // These values override the designer setting of 40.
                this.cboChurchSchoolGrade.Text_MaxLength = 20;
                this.cboSchoolGrade.Text_MaxLength = 20;

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    LoadCombos(cnn);

                    // Only add mode shows the person picker, because edit mode already knows the
                    // person through RecordID.
                    if (this.AddEditMode == AddMode)
                    {
                        this.pnlPerson.Visible = true;
                        if (this.GradeMode == ChurchSchoolGradeMode)
                        {
                            this.Text = $"Add a person to a {SS_Project.Cls_Project.UDF_ChurchSchool}";
                            this.pnlChurchSchoolGrade.Visible = true;
                        }
                        else
                        {
                            this.Text = $"Add a person to a school grade";
                            this.pnlSchoolGrade.Visible = true;
                        }
                    }
                    else
                    {
                        // With the person panel hidden in edit mode, both grade panels move up
                        // into its place.
                        this.pnlSchoolGrade.Location = this.pnlPerson.Location;
                        this.pnlChurchSchoolGrade.Location = this.pnlPerson.Location;

                        // --- Read the record.
                        clsPerson.DB_Read(cnn, this.RecordID);
                        // --- Get the persons name.
                        string strPersonName = string.Empty;
                        // If the query returns several rows, the loop keeps the last name. If it
                        // returns none, the title shows an empty name.
                        OleDbCommand cmdPerson = new OleDbCommand("SELECT PersonName FROM " + SS_DB.V_PersonAndContactSource + " WHERE PersonID = ?", cnn);
                        cmdPerson.Parameters.AddWithValue("@PersonID", this.RecordID);
                        using (OleDbDataReader reader = cmdPerson.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                strPersonName = reader[0].ToString();
                            }
                        }

                        if (this.GradeMode == ChurchSchoolGradeMode)
                        {
                            this.Text = $"Edit {SS_Project.Cls_Project.UDF_ChurchSchool} of {strPersonName}";
                            this.pnlChurchSchoolGrade.Visible = true;
                            this.pnlSchoolGrade.Visible = false;
                            // Prefills the combo with the stored grade text. Because handlers are
                            // not wired yet, this neither marks a change nor triggers validation.
                            this.cboChurchSchoolGrade.ComboBoxText = clsPerson.ChurchSchoolGrade;
                        }
                        else
                        {
                            this.Text = $"Edit school grade of {strPersonName}";
                            this.pnlSchoolGrade.Visible = true;
                            this.pnlChurchSchoolGrade.Visible = false;
                            this.cboSchoolGrade.ComboBoxText = clsPerson.SchoolGrade;
                        }
                    }
                    // Clears the flag so a freshly opened form reports no saved changes.
                    this.DataChangesMade = false;
                }
                // --- Now that the form is populated, wire up the events to detect data changes and revalidate the data.
                WireUpEventsHandlers();
            }
            catch (Exception ex)
            {
                // If an exception happens before the wiring step, no change or validation handlers
                // get attached.
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Validate each data field one at a time for errors AND set tooltip information of required data entry ares.
        /// </summary>
        /// <param name="OnSaveClick">Sets whether the Save button was clicked.</param>
        private string ValidateData(OleDbConnection cnn, bool OnSaveClick)
        {
            try
            {
                // Collects newline-separated messages; an empty result means the data is valid.
                // Missing fields are flagged only when OnSaveClick is true. Otherwise a field is
                // only restored to black with no tooltip once it has text. A blank field outside a
                // save click takes neither branch and keeps whatever red state it had.
                StringBuilder strDataEntryErrors = new StringBuilder();
                // Created with empty text; its text and parameter are set only in the
                // existing-grade check below.
                OleDbCommand cmdPersonIDCheck = new OleDbCommand("", cnn);

                if (this.AddEditMode == AddMode)
                {
                    // A person counts as missing if the text is blank or the text matches no list
                    // item (SelectedIndex -1). cboPerson_Leave normally snaps typed text to an
                    // item before this runs.
                    if (OnSaveClick && (this.cboPerson.Text.IsBlankEmptyOrWhiteSpace() || this.cboPerson.SelectedIndex < 0))
                    {
                        // --- Stuff the tool tip text with the latest errors/required fields if any.
                        this.toolTip1.SetToolTip(this.lblPerson, "There is no person selected.");
                        // --- Add descriptions of errors/required fields to string for display when save button is clicked.
                        strDataEntryErrors.Append("There is no person selected." + System.Environment.NewLine);
                        // --- Set Label colors and tooltip AFTER the tooltip has been set in the case of text boxes OR after the 
                        // ---- IF statement above in other cases.
                        this.lblPerson.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    }
                    else if (!this.cboPerson.Text.IsBlankEmptyOrWhiteSpace())
                    {
                        // Reached when the person text is not blank and the save-click check above
                        // did not fail.
                        this.lblPerson.ForeColor = Color.Black;
                        this.toolTip1.SetToolTip(this.lblPerson, "");
                    }

                    if (this.GradeMode == ChurchSchoolGradeMode)
                    {
                        if (OnSaveClick && this.cboChurchSchoolGrade.ComboBoxText.IsBlankEmptyOrWhiteSpace())
                        {
                            this.toolTip1.SetToolTip(this.lblChurchSchoolGrade, $"There is no {SS_Project.Cls_Project.UDF_ChurchSchool} entered.");
                            strDataEntryErrors.Append($"There is no {SS_Project.Cls_Project.UDF_ChurchSchool} entered." + Environment.NewLine);
                            this.lblChurchSchoolGrade.ForeColor = SS_UI.MISSING_INFO_COLOR;
                        }
                        else if (!this.cboChurchSchoolGrade.ComboBoxText.IsBlankEmptyOrWhiteSpace())
                        {
                            this.lblChurchSchoolGrade.ForeColor = Color.Black;
                            this.toolTip1.SetToolTip(this.lblChurchSchoolGrade, "");
                        }
                    }
                    else 
                    {
                        if (OnSaveClick && this.cboSchoolGrade.ComboBoxText.IsBlankEmptyOrWhiteSpace())
                        {
                            this.toolTip1.SetToolTip(this.lblSchoolGrade, $"There is no school grade entered.");
                            strDataEntryErrors.Append($"There is no school grade entered.{Environment.NewLine}");
                            this.lblSchoolGrade.ForeColor = SS_UI.MISSING_INFO_COLOR;
                        }
                        else if (!this.cboSchoolGrade.ComboBoxText.IsBlankEmptyOrWhiteSpace())
                        {
                            this.lblSchoolGrade.ForeColor = Color.Black;
                            this.toolTip1.SetToolTip(this.lblSchoolGrade, "");
                        }
                    }

                    // --- Check that a grade does not already exist for this person.
                    if (this.cboPerson.SelectedIndex > -1 & OnSaveClick)
                    {
                        // Reads the column that this mode would write for the selected person. Any
                        // non-blank stored value is an error, so add mode never overwrites an
                        // existing grade; that has to be done in edit mode. For example, a stored
                        // school grade of "3rd" yields "already assigned to a school grade (3rd)".
                        if (GradeMode == ChurchSchoolGradeMode)
                        {
                            cmdPersonIDCheck.CommandText = $"SELECT ChurchSchoolGrade FROM {SS_DB.T_People} WHERE PersonID = ?";
                            cmdPersonIDCheck.Parameters.AddWithValue("@PersonID", ((KeyValuePair<int, string>)this.cboPerson.SelectedItem).Key);
                            using (OleDbDataReader drPerson = cmdPersonIDCheck.ExecuteReader())
                            {
                                while (drPerson.Read())
                                {
                                    // Only a non-blank stored value blocks the add; a blank one is
                                    // treated as having no grade.
                                    if (!drPerson[0].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace())
                                    {
                                        this.toolTip1.SetToolTip(this.lblPerson, $"This person is already assigned to a {SS_Project.Cls_Project.UDF_ChurchSchool} ({drPerson[0].ToString()}).");
                                        strDataEntryErrors.Append($"This person is already assigned to a {SS_Project.Cls_Project.UDF_ChurchSchool} ({drPerson[0].ToString()})." + Environment.NewLine);
                                        this.lblPerson.ForeColor = SS_UI.MISSING_INFO_COLOR;
                                    }
                                }
                            }
                        }
                        else
                        {
                            cmdPersonIDCheck.CommandText = $"SELECT SchoolGrade FROM {SS_DB.T_People} WHERE PersonID = ?";
                            cmdPersonIDCheck.Parameters.AddWithValue("@PersonID", ((KeyValuePair<int, string>)this.cboPerson.SelectedItem).Key);
                            using (OleDbDataReader drPerson = cmdPersonIDCheck.ExecuteReader())
                            {
                                while (drPerson.Read())
                                {
                                    if (!drPerson[0].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace())
                                    {
                                        this.toolTip1.SetToolTip(this.lblPerson, $"This person is already assigned to a school grade ({drPerson[0].ToString()}).");
                                        strDataEntryErrors.Append($"This person is already assigned to a school grade ({drPerson[0].ToString()})." + Environment.NewLine);
                                        this.lblPerson.ForeColor = SS_UI.MISSING_INFO_COLOR;
                                    }
                                }
                            }

                        }
                    }
                }
                else
                {
                    // Edit mode checks only the grade field, because replacing this person's own
                    // grade is the purpose of the form.
                    if (this.GradeMode == ChurchSchoolGradeMode)
                    {
                        // --- Only show required label and tooltips for a save.
                        if (OnSaveClick && this.cboChurchSchoolGrade.ComboBoxText.IsBlankEmptyOrWhiteSpace())
                        {
                            this.toolTip1.SetToolTip(this.lblChurchSchoolGrade, $"There is no {SS_Project.Cls_Project.UDF_ChurchSchool} entered!");
                            strDataEntryErrors.Append($"There is no {SS_Project.Cls_Project.UDF_ChurchSchool} entered!" + Environment.NewLine);
                            this.lblChurchSchoolGrade.ForeColor = SS_UI.MISSING_INFO_COLOR;
                        }
                        else if (!this.cboChurchSchoolGrade.ComboBoxText.IsBlankEmptyOrWhiteSpace())
                        {
                            this.lblChurchSchoolGrade.ForeColor = Color.Black;
                            this.toolTip1.SetToolTip(this.lblChurchSchoolGrade, "");
                        }
                    }
                    else
                    {
                        // --- Only show required label and tooltips for a save.
                        if (OnSaveClick && this.cboSchoolGrade.ComboBoxText.IsBlankEmptyOrWhiteSpace())
                        {
                            this.toolTip1.SetToolTip(this.lblSchoolGrade, $"There is no school grade entered!");
                            strDataEntryErrors.Append($"There is no school grade entered!" + Environment.NewLine);
                            this.lblSchoolGrade.ForeColor = SS_UI.MISSING_INFO_COLOR;
                        }
                        else if (!this.cboSchoolGrade.ComboBoxText.IsBlankEmptyOrWhiteSpace())
                        {
                            this.lblSchoolGrade.ForeColor = Color.Black;
                            this.toolTip1.SetToolTip(this.lblSchoolGrade, "");
                        }
                    }
                }

                // --- If errors were found show the save button image in red.
                if (strDataEntryErrors.Length > 0)
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                else if (btnSave.ImageIndex > -1)    // Don't reset the save button icon if the data changed flag is set.
                    btnSave.ImageIndex = (int)emImageIndicies.Save;

                // By this point the Save image has been set to Invalid if any message was added.
                // It is put back to Save only if it already showed an image, so an unedited form
                // (-1) stays unmarked.
                return strDataEntryErrors.ToString();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                // This text is non-empty, so btnSave_Click treats a failed validation run as
                // errors and shows this text instead of saving.
                return "Error Caught";
            }
        }

        /// <summary>
        /// Event handler to revalidate the data.
        /// </summary>
        protected void ValidateDataEvent(object sender, System.EventArgs e)
        {
            // Opens a short-lived connection for each event. Only a Button sender turns on the
            // strict save-click checks. The returned message text is discarded, because these
            // events only need the label, tooltip and Save image updates.
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    ValidateData(cnn, sender is System.Windows.Forms.Button);  // If "btnSave_Click" then OnSaveClick = true
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Reads the target person fresh, sets the text and number of one grade column from the
        /// grade combo, and writes the record back. Returns true on success. On failure it reports
        /// the error and returns false, which leaves the dialog open.
        /// </summary>
        private bool SaveData(OleDbConnection cnn)
        {
            try
            {
                KeyValuePair<int, string> kvp_person = new KeyValuePair<int, string>();
                KeyValuePair<int, string> kvp_schoolgrade = new KeyValuePair<int, string>();
                Cls_Person clsPerson = new Cls_Person();
                if(this.AddEditMode == AddMode)
                {
                    kvp_person = (KeyValuePair<int, string>)this.cboPerson.SelectedItem;
                    clsPerson.DB_Read(cnn, ((KeyValuePair<int, string>)this.cboPerson.SelectedItem).Key);
                }
                else
                {
                    clsPerson.DB_Read(cnn, this.RecordID);
                }

                if(this.GradeMode == ChurchSchoolGradeMode)
                {
                    // Needs a selected list item in the grade combo. The validation check only
                    // ensures the text is not blank, so an exception here is caught below and
                    // turns into a false result.
                    kvp_schoolgrade = (KeyValuePair<int, string>)this.cboChurchSchoolGrade.ComboBoxControl.SelectedItem;
                    clsPerson.ChurchSchoolGrade = this.cboChurchSchoolGrade.ComboBoxText.TrimSpacesOrNull();
                    clsPerson.ChurchSchoolGradeNumber = (short)kvp_schoolgrade.Key;
                }
                else
                {
                    kvp_schoolgrade = (KeyValuePair<int, string>)this.cboSchoolGrade.ComboBoxControl.SelectedItem;
                    clsPerson.SchoolGrade = this.cboSchoolGrade.ComboBoxText.TrimSpacesOrNull();
                    // The list key is narrowed to a byte. In the default unchecked context a key
                    // of 300 would be stored as 44.
                    clsPerson.GradeNumber = (byte)kvp_schoolgrade.Key;
                }

                // The update key must match the record read above: the selected person in add
                // mode, RecordID in edit mode.
                if (this.AddEditMode == AddMode)
                {
                    clsPerson.DB_Update(cnn, kvp_person.Key);
                }
                else
                {
                    clsPerson.DB_Update(cnn, this.RecordID);
                }
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Load all combo lists.
        /// </summary>
        private void LoadCombos(OleDbConnection cnn)
        {
            try
            {
                // Sorted by name, so the prefix match in cboPerson_Leave picks the alphabetically
                // first match.
                if (this.AddEditMode == AddMode)
                {
                    // --- Load Person combo.
                    OleDbCommand cmdPersonCombo = new OleDbCommand("SELECT PersonID, PersonName" + " FROM " 
                                                                    + SS_DB.V_PersonAndContactSource + " ORDER BY PersonName ASC", cnn);

                    using (OleDbDataReader reader = cmdPersonCombo.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            this.cboPerson.Items.Add(new KeyValuePair<int, string>(reader.ConvertToInt32("PersonID"), reader["PersonName"].ToString()));
                        }
                    }
                    // Makes the list show the name while each item keeps its PersonID for the
                    // casts in ValidateData and SaveData.
                    this.cboPerson.ValueMember = "Key";
                    this.cboPerson.DisplayMember = "Value";
                    this.cboPerson.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    this.cboPerson.AutoCompleteSource = AutoCompleteSource.ListItems;
                }
                // ComboID is set before PopulateComboOptions, which loads by it. Both grade combos
                // are filled whatever the mode, and IDs are requested because SaveData casts the
                // selected items to KeyValuePair<int, string>.
                this.cboChurchSchoolGrade.ComboID = SS_Combo.M_ChurchSchoolGrade;
                cboSchoolGrade.ComboID = SS_Combo.M_SchoolGrade;
                this.cboChurchSchoolGrade.PopulateComboOptions(cnn, bRetrieveIDs: true, intSortOrder: 3);
                this.cboSchoolGrade.PopulateComboOptions(cnn, bRetrieveIDs: true, intSortOrder: 3);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Event handler to detect that a user has made a change in data on the form, if so, change save button to standout.
        /// </summary>
        protected void ChangesMade(object sender, System.EventArgs e)
        {
            // Only switches from no image to the Save image. An existing Invalid image is left
            // alone, and so is the SuspendDataResourceFlag state. DataChangesMade is not touched
            // here.
            if(this.SuspendDataResourceFlag == false && this.btnSave.ImageIndex < 0)
                this.btnSave.ImageIndex = (int)emImageIndicies.Save;
        }

        /// <summary>
        /// Any Save image, including Invalid, means unsaved edits, so the user is asked before
        /// closing. Setting DialogResult.None keeps the dialog open.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Note: The check for cancel text is needed in the case of Finish being the text on the cancel button when the record was 
            // saved and the form should be closed.  Anything else, the close request with the outstanding changes is coorect.
            if (btnSave.ImageIndex > -1 && btnCancel.Text != "Finish")
            {
                // --- If user says "no" don't discard the changes, i.e., don't close the form.
                if(SS_Messaging.DoYouWantToDiscardChanges() == true)
                {
                    this.DialogResult = DialogResult.Cancel;
                }
                else
                {
                    this.DialogResult = DialogResult.None;

                }
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
        /// <summary>
        /// Validation and saving share one connection. If SaveData fails, it has already reported
        /// the error, DialogResult stays unset, and the user can retry.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    string strErrors = ValidateData(cnn, true);
                    if (strErrors.Length == 0)
                    {
                        // --- Validation complete, save the data.
                        if (SaveData(cnn) == true)
                        {
                            this.DataChangesMade = true;
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                    else
                    {
                        // --- There are validation errors, show the errors.
                        using (frmU_DataEntryError frmDataEntryErrors = new frmU_DataEntryError(strErrors))
                        {
                            // Shown modally and disposed at the end of the using block; the main
                            // form stays open for corrections.
                            frmDataEntryErrors.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// When focus leaves, typed text snaps to the first item whose name starts with it,
        /// ignoring case. For example, with items "Aa" and "Ab", typing "a" selects "Aa". Blank
        /// text changes nothing.
        /// </summary>
        private void cboPerson_Leave(object sender, EventArgs e)
        {
            bool sw = false;
            if(this.cboPerson.Text.Length > 0)
            {
                foreach (KeyValuePair<int, string> item in this.cboPerson.Items)
                {
                    if(item.Value.StartsWith(this.cboPerson.Text.ToString(), StringComparison.InvariantCultureIgnoreCase))
                    {
                        this.cboPerson.SelectedItem = item;
                        sw = true;
                        break;
                    }
                }
                if(!sw && this.cboPerson.Text.Length > 0 && this.cboPerson.Items.Count > 0)
                {
                    // If there is no prefix match, the first person in the list is selected, so
                    // validation always sees a selection when text was typed.
                    this.cboPerson.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Opens the help topic for this dialog.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_M_ChurchSchoolGrade);
        }

        /// <summary>
        /// The components container disposes the image list and tooltip; base.Dispose handles the
        /// child controls.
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
        /// Both grade panels share one location. The church panel and the person panel start
        /// hidden, and the school grade panel starts visible. The button, Leave and Load handlers
        /// are wired here, while the change and validation handlers are added later by
        /// WireUpEventsHandlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmM_ChurchSchoolGradeAddEdit));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnCancel = new CtlSSButton();
            this.btnSave = new CtlSSButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnHelp = new CtlSSButton();
            this.lblSchoolGrade = new System.Windows.Forms.Label();
            this.cboSchoolGrade = new CtlSSComboList();
            this.pnlChurchSchoolGrade = new System.Windows.Forms.Panel();
            this.cboChurchSchoolGrade = new CtlSSComboList();
            this.lblChurchSchoolGrade = new System.Windows.Forms.Label();
            this.pnlSchoolGrade = new System.Windows.Forms.Panel();
            this.pnlPerson = new System.Windows.Forms.Panel();
            this.cboPerson = new System.Windows.Forms.ComboBox();
            this.lblPerson = new System.Windows.Forms.Label();
            this.pnlChurchSchoolGrade.SuspendLayout();
            this.pnlSchoolGrade.SuspendLayout();
            this.pnlPerson.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SaveStatusBar1_16x.png");
            this.imageList1.Images.SetKeyName(1, "StatusInvalid_16x.png");
            this.imageList1.Images.SetKeyName(2, "Pushpin_cyan_16x.png");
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
            this.btnCancel.Location = new System.Drawing.Point(353, 72);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriginalImage = null;
            this.btnCancel.Size = new System.Drawing.Size(112, 36);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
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
            this.btnSave.Location = new System.Drawing.Point(353, 19);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(112, 36);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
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
            this.btnHelp.Location = new System.Drawing.Point(392, 125);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 2;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lblSchoolGrade
            // 
            this.lblSchoolGrade.AutoSize = true;
            this.lblSchoolGrade.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSchoolGrade.ForeColor = System.Drawing.Color.Black;
            this.lblSchoolGrade.Location = new System.Drawing.Point(19, 4);
            this.lblSchoolGrade.Name = "lblSchoolGrade";
            this.lblSchoolGrade.Size = new System.Drawing.Size(86, 14);
            this.lblSchoolGrade.TabIndex = 13;
            this.lblSchoolGrade.Text = "* School grade";
            // 
            // cboSchoolGrade
            // 
            this.cboSchoolGrade.BackColor = System.Drawing.Color.White;
            this.cboSchoolGrade.ComboBoxText = "";
            this.cboSchoolGrade.ComboID = 0;
            this.cboSchoolGrade.ComboState = 0;
            this.cboSchoolGrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSchoolGrade.IsDropDownList = false;
            this.cboSchoolGrade.LoadingCommandForOtherTable = "";
            this.cboSchoolGrade.Location = new System.Drawing.Point(1, 18);
            this.cboSchoolGrade.lstUnChangeableFields = null;
            this.cboSchoolGrade.Margin = new System.Windows.Forms.Padding(4);
            this.cboSchoolGrade.Name = "cboSchoolGrade";
            this.cboSchoolGrade.ReadOnly = false;
            this.cboSchoolGrade.RetrieveIDs = false;
            this.cboSchoolGrade.Size = new System.Drawing.Size(300, 27);
            this.cboSchoolGrade.TabIndex = 14;
            this.cboSchoolGrade.Text_MaxLength = 40;
            // 
            // pnlChurchSchoolGrade
            // 
            this.pnlChurchSchoolGrade.Controls.Add(this.cboChurchSchoolGrade);
            this.pnlChurchSchoolGrade.Controls.Add(this.lblChurchSchoolGrade);
            this.pnlChurchSchoolGrade.Location = new System.Drawing.Point(3, 87);
            this.pnlChurchSchoolGrade.Name = "pnlChurchSchoolGrade";
            this.pnlChurchSchoolGrade.Size = new System.Drawing.Size(334, 53);
            this.pnlChurchSchoolGrade.TabIndex = 15;
            this.pnlChurchSchoolGrade.Visible = false;
            // 
            // cboChurchSchoolGrade
            // 
            this.cboChurchSchoolGrade.BackColor = System.Drawing.Color.White;
            this.cboChurchSchoolGrade.ComboBoxText = "";
            this.cboChurchSchoolGrade.ComboID = 0;
            this.cboChurchSchoolGrade.ComboState = 0;
            this.cboChurchSchoolGrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChurchSchoolGrade.IsDropDownList = false;
            this.cboChurchSchoolGrade.LoadingCommandForOtherTable = "";
            this.cboChurchSchoolGrade.Location = new System.Drawing.Point(1, 18);
            this.cboChurchSchoolGrade.lstUnChangeableFields = null;
            this.cboChurchSchoolGrade.Margin = new System.Windows.Forms.Padding(4);
            this.cboChurchSchoolGrade.Name = "cboChurchSchoolGrade";
            this.cboChurchSchoolGrade.ReadOnly = false;
            this.cboChurchSchoolGrade.RetrieveIDs = false;
            this.cboChurchSchoolGrade.Size = new System.Drawing.Size(300, 27);
            this.cboChurchSchoolGrade.TabIndex = 16;
            this.cboChurchSchoolGrade.Text_MaxLength = 40;
            // 
            // lblChurchSchoolGrade
            // 
            this.lblChurchSchoolGrade.AutoSize = true;
            this.lblChurchSchoolGrade.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChurchSchoolGrade.ForeColor = System.Drawing.Color.Black;
            this.lblChurchSchoolGrade.Location = new System.Drawing.Point(19, 4);
            this.lblChurchSchoolGrade.Name = "lblChurchSchoolGrade";
            this.lblChurchSchoolGrade.Size = new System.Drawing.Size(129, 14);
            this.lblChurchSchoolGrade.TabIndex = 15;
            this.lblChurchSchoolGrade.Text = "* Sunday school grade";
            // 
            // pnlSchoolGrade
            // 
            this.pnlSchoolGrade.Controls.Add(this.cboSchoolGrade);
            this.pnlSchoolGrade.Controls.Add(this.lblSchoolGrade);
            this.pnlSchoolGrade.Location = new System.Drawing.Point(3, 87);
            this.pnlSchoolGrade.Name = "pnlSchoolGrade";
            this.pnlSchoolGrade.Size = new System.Drawing.Size(334, 53);
            this.pnlSchoolGrade.TabIndex = 18;
            // 
            // pnlPerson
            // 
            this.pnlPerson.Controls.Add(this.cboPerson);
            this.pnlPerson.Controls.Add(this.lblPerson);
            this.pnlPerson.Location = new System.Drawing.Point(19, 14);
            this.pnlPerson.Name = "pnlPerson";
            this.pnlPerson.Size = new System.Drawing.Size(318, 61);
            this.pnlPerson.TabIndex = 19;
            this.pnlPerson.Visible = false;
            // 
            // cboPerson
            // 
            this.cboPerson.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPerson.FormattingEnabled = true;
            this.cboPerson.Location = new System.Drawing.Point(6, 24);
            this.cboPerson.Name = "cboPerson";
            this.cboPerson.Size = new System.Drawing.Size(277, 24);
            this.cboPerson.TabIndex = 6;
            this.cboPerson.Leave += new System.EventHandler(this.cboPerson_Leave);
            // 
            // lblPerson
            // 
            this.lblPerson.AutoSize = true;
            this.lblPerson.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPerson.ForeColor = System.Drawing.Color.Black;
            this.lblPerson.Location = new System.Drawing.Point(3, 9);
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(54, 14);
            this.lblPerson.TabIndex = 5;
            this.lblPerson.Text = "* Person";
            // 
            // frmM_ChurchSchoolGradeAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(487, 180);
            this.ControlBox = false;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pnlChurchSchoolGrade);
            this.Controls.Add(this.pnlSchoolGrade);
            this.Controls.Add(this.pnlPerson);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmM_ChurchSchoolGradeAddEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add ";
            this.Load += new System.EventHandler(this.frmM_ChurchSchoolGradeAddEdit_Load);
            this.pnlChurchSchoolGrade.ResumeLayout(false);
            this.pnlChurchSchoolGrade.PerformLayout();
            this.pnlSchoolGrade.ResumeLayout(false);
            this.pnlSchoolGrade.PerformLayout();
            this.pnlPerson.ResumeLayout(false);
            this.pnlPerson.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
