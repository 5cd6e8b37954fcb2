/*
 * Adds or edits one death record tied to either a person or a household, chosen by the mode bytes
 * passed to the constructor. On load, Setup_UI opens a connection, fills the person or household
 * combo and the relationship combo, and in edit mode reads the record into clsDeath and copies its
 * values into the fields. Only after that are the change and validation handlers attached. The
 * Save button's image is the form's shared state: ChangesMade shows the save image, ValidateData
 * switches it between save and invalid, and Cancel reads it to decide whether to confirm
 * discarding edits. Saving validates in strict mode, then SaveData copies the fields into clsDeath
 * and inserts or updates.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using System.Management;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_Combo;
using static ShepherdsStaffCentral.SS_Messaging;
using static ShepherdsStaffCentral.SS_Help;
using UI = ShepherdsStaffCentral.SS_UI;
using DB = ShepherdsStaffCentral.SS_DB;
using Combos = ShepherdsStaffCentral.SS_Combo;
using Messaging = ShepherdsStaffCentral.SS_Messaging;
using Help = ShepherdsStaffCentral.SS_Help;

namespace ShepherdsStaffCentral
{
    public partial class frmM_DeathAddEdit : Form
    {
        // enumerations
        public enum emASTModes : int { Activity = 0, Skill = 1, Training = 2 };
        
        /// <summary>
        /// Indexes into imageList1 in the order the designer sets its key names; a button
        /// ImageIndex of -1 means no image, which this form treats as "nothing changed".
        /// </summary>
        public enum emImageIndicies : int { Save = 0, Invalid = 1, Pushpin = 2 };

        /// <summary>
        /// HouseholdPersonMode is compared only against Person, so any value other than 0 is
        /// handled as household mode.
        /// </summary>
        public enum emPersonHouseholdMode : int { Person = 0, Household = 1 };

        /// <summary>
        /// Setup_UI sets this false, and only a successful save sets it true, so the caller can
        /// read it after the dialog closes to learn whether anything was written.
        /// </summary>
        public bool DataChangesMade { get; set; }

        // properties
        public Int32 RecordID { get; set; }
        /// <summary>
        /// 0 means add; any other value means edit, which reads RecordID on load and updates it on
        /// save.
        /// </summary>
        public Byte AddEditMode { get; set; }
        public Byte HouseholdPersonMode { get; set; }

        /// <summary>
        /// True while Setup_UI runs, so ChangesMade returns early for anything raised then.
        /// </summary>
        public bool SuspendDataResourceFlag { get; set; }

        /// <summary>
        /// Holds the record read in edit mode and receives the field values on save; its NoteID is
        /// kept between note dialog calls.
        /// </summary>
        public Cls_Death clsDeath = new Cls_Death();

        /// <summary>
        /// Modes and the record ID are stored before InitializeComponent; the Load handler reads
        /// them. A new record uses the default ID of -1 until DB_Insert returns one.
        /// </summary>
        public frmM_DeathAddEdit(Byte bytAddEditMode, Byte bytHouseholdPersonMode, Int32 intRecordID = -1)
        {
            AddEditMode = bytAddEditMode;
            HouseholdPersonMode = bytHouseholdPersonMode;

            RecordID = intRecordID;

            InitializeComponent();
        }

        private void frmM_DeathAddEdit_Load(object sender, EventArgs e)
        {
            // The flag is raised before and lowered after Setup_UI, so ChangesMade ignores
            // anything raised while the fields are filled in.
            SuspendDataResourceFlag = true;

            Setup_UI();

            SuspendDataResourceFlag = false;
        }

        //Add the event handler for the combo box and the text boxes on the UI
        public void WireUpEventsHandlers()
        {
            // Both SelectedIndexChanged and TextChanged are hooked, so typing in the combo counts
            // as a change even before the text matches an item.
            cboPerson.SelectedIndexChanged += ChangesMade;
            cboPerson.TextChanged += ChangesMade;

            cboHousehold.SelectedIndexChanged += ChangesMade;
            cboHousehold.TextChanged += ChangesMade;

            //this event catchers watches when the date box has been updated and calls the ChangesMade method.
            dteDate.DateBox_TextChanged += ChangesMade;
            // Leave is hooked as well as text changes, so leaving the date box also marks the form
            // as changed.
            dteDate.Leave += ChangesMade;

            txtNameOfDeceased.TextChanged += ChangesMade;

            cboRelationship.ComboBox_SelectedIndexChanged += ChangesMade;
            // The relationship combo exposes its inner combo events under its own names, so these
            // are hooked rather than the standard ones.
            cboRelationship.ComboBox_TextChanged += ChangesMade;

            //catches a note button event from button on note dialog box, which calls the ChangesMade method.
            btnNote.Click += ChangesMade;


            //Data event catchers
            dteDate.DateBox_TextChanged += ValidateDataEvent;
            // These senders are not Buttons, so ValidateDataEvent runs ValidateData in lenient
            // mode: typing clears a red label once the field is filled but never turns a blank
            // field red.
            dteDate.Leave += ValidateDataEvent;

            txtNameOfDeceased.TextChanged += ValidateDataEvent;
        }

        private void Setup_UI()
        {
            try
            {
                // The wait cursor is put back in the finally block even if loading fails.
                Cursor.Current = Cursors.WaitCursor;

                // Re-applies the same limits the designer sets: 20 characters for relationship and
                // 35 for the name.
                cboRelationship.Text_MaxLength = 20;

                txtNameOfDeceased.MaxLength = 35;

                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {

                    cnn.Open();

                    // Combos must be loaded before the record is read, because the saved ID is
                    // matched against the loaded items by key.
                    LoadCombos(cnn);

                    if (AddEditMode == 0)
                    {
                        Text = "Add death";
                    }
                    else
                    {
                        Text = "Edit death";
                        // DB_Read fills clsDeath from the row with RecordID; the fields below are
                        // copied from it.
                        clsDeath.DB_Read(cnn, RecordID);

                        // IDType "H" selects from the household combo and anything else from the
                        // person combo. LoadCombos filled only the combo for HouseholdPersonMode,
                        // so if IDType and the mode differ, nothing is found and nothing is
                        // selected.
                        if (clsDeath.IDType == "H")
                        {
                            foreach (var item in cboHousehold.Items)
                            {
                                var itemPair = (KeyValuePair<int, string>)item;
                                // Items are KeyValuePair entries whose Key is the database ID; the
                                // first matching key is selected, and if none matches the combo
                                // stays unselected.
                                if (itemPair.Key == clsDeath.ID)
                                {
                                    cboHousehold.SelectedItem = item;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            foreach (var item in cboPerson.Items)
                            {
                                var itemPair = (KeyValuePair<int, string>)item;
                                if (itemPair.Key == clsDeath.ID)
                                {
                                    cboPerson.SelectedItem = item;
                                    break;
                                }
                            }
                        }

                        // The nullable date is turned into date box text with a four-digit year.
                        dteDate.DateBoxText = clsDeath.DateOfDeath.ToShortDate4DigitYearOrEmpty();

                        txtNameOfDeceased.Text = clsDeath.NameOfDeceased;

                        cboRelationship.ComboBoxText = clsDeath.Relationship;

                        // The pushpin image shows that a note is attached (NoteID above 0); -1
                        // clears the image.
                        btnNote.ImageIndex = clsDeath.NoteID > 0 ?
                            (int)emImageIndicies.Pushpin :
                            -1;
                    }

                    // Both panels sit at the same location on the form, so exactly one is shown to
                    // match the mode, as LoadCombos also does.
                    if (HouseholdPersonMode == (byte)emPersonHouseholdMode.Person)
                    {
                        pnlPerson.Visible = true;
                        pnlHouseholds.Visible = false;
                    }
                    else
                    {
                        pnlHouseholds.Visible = true;
                        pnlPerson.Visible = false;
                    }

                    // Reset after filling the fields so that loading a record does not count as a
                    // saved change.
                    DataChangesMade = false;
                }

                //Activate the event handlers for the form fields
                WireUpEventsHandlers();

            }
            catch (Exception ex)
            {
                // Load errors are reported through ProcessError, and the form still opens with
                // whatever was filled before the failure.
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns one line per problem found, or an empty string when the data is acceptable. With
        /// OnSaveClick false, blank fields are not flagged and red labels are left as they were; a
        /// filled field always clears its label. On exception it returns "Error Caught", which is
        /// not empty, so btnSave_Click shows it as a validation failure and keeps the form open.
        /// </summary>
        private string ValidateData(OleDbConnection cnn, bool OnSaveClick)
        {
            try
            {

                //Create a string builder to hold the tool tip message
                StringBuilder strMissingInfoSB = new StringBuilder();

                // Only the combo for the current mode is checked; the other panel's label keeps
                // its designer colour of black.
                if (HouseholdPersonMode == (byte)emPersonHouseholdMode.Person)
                {

                    //Test if the person has not been selected and it is on save button click.
                    if (OnSaveClick && cboPerson.Text.IsBlankEmptyOrWhiteSpace())
                    {
                        //Cue the user
                        toolTip1.SetToolTip(lblPerson, "There is no person selected.");

                        //Post a message to the tool tip builder about the exception or error
                        strMissingInfoSB.Append("There is no person selected." + Environment.NewLine);

                        //Change the label color red.
                        lblPerson.ForeColor = UI.MISSING_INFO_COLOR;

                    }
                    else if (!cboPerson.Text.IsBlankEmptyOrWhiteSpace())
                    {

                        //Make the label color black.
                        lblPerson.ForeColor = Color.Black;

                        //Remove the tool tip message
                        toolTip1.SetToolTip(lblPerson, "");

                        KeyValuePair<int, string> DeathPersonId = (KeyValuePair<int, string>)cboPerson.SelectedItem;

                    }
                }

                else
                {
                    //Test if the Household has not been selected and it is on save button click.
                    if (OnSaveClick && cboHousehold.Text.IsBlankEmptyOrWhiteSpace())
                    {
                        //Cue the user
                        toolTip1.SetToolTip(lblHousehold, "There is no household selected.");

                        //Post a message to the tool tip builder about the exception or error
                        strMissingInfoSB.Append("There is no household selected." + Environment.NewLine);

                        //Change the label color red.
                        lblHousehold.ForeColor = UI.MISSING_INFO_COLOR;

                    }
                    else if (!cboHousehold.Text.IsBlankEmptyOrWhiteSpace())
                    {

                        //Make the label color black.
                        lblHousehold.ForeColor = Color.Black;

                        //Remove the tool tip message
                        toolTip1.SetToolTip(lblHousehold, "");

                        KeyValuePair<int, string> DeathHouseholdId = (KeyValuePair<int, string>)cboHousehold.SelectedItem;
                    }
                }

                //Validate the date box
                //Test if the date has not been entered and it is on save button click.
                if (OnSaveClick && dteDate.DateBoxText.IsBlankEmptyOrWhiteSpace())
                {
                    //Cue the user
                    toolTip1.SetToolTip(lblDate, "There is no date entered.");

                    //Post a message to the tool tip builder about the exception or error
                    strMissingInfoSB.Append("There is no date entered!" + Environment.NewLine);

                    //Change the label color red.
                    lblDate.ForeColor = UI.MISSING_INFO_COLOR;
                }
                else if (OnSaveClick && !dteDate.DateBoxText.IsDate())
                {
                    //Cue the user
                    toolTip1.SetToolTip(lblDate, "The date entered is not valid.");

                    //Post a message to the tool tip builder about the exception or error
                    strMissingInfoSB.Append("The date entered is not valid." + Environment.NewLine);

                    //Change the label color red.
                    lblDate.ForeColor = UI.MISSING_INFO_COLOR;
                }
                else if (!dteDate.Text.IsBlankEmptyOrWhiteSpace() && dteDate.DateBoxText.IsDate())
                {
                    //Make the label color black.
                    lblDate.ForeColor = Color.Black;

                    //Remove the tool tip message
                    toolTip1.SetToolTip(lblDate, "");
                }

                //Test if the name has not been entered and it is on save button click.
                if (OnSaveClick && txtNameOfDeceased.Text.IsBlankEmptyOrWhiteSpace())
                {
                    //Cue the user
                    toolTip1.SetToolTip(lblNameOfDeceased, "There is no deceased name entered.");

                    //Post a message to the tool tip builder about the exception or error
                    strMissingInfoSB.Append("There is no deceased name entered." + Environment.NewLine);

                    //Change the label color red.
                    lblNameOfDeceased.ForeColor = UI.MISSING_INFO_COLOR;
                }
                else if (!txtNameOfDeceased.Text.IsBlankEmptyOrWhiteSpace())
                {
                    //Make the label color black.
                    lblNameOfDeceased.ForeColor = Color.Black;

                    //Remove the tool tip message
                    toolTip1.SetToolTip(lblNameOfDeceased, "");
                }
                //update the save button field and exit
                if (lblNameOfDeceased.ForeColor == UI.MISSING_INFO_COLOR ||
                    lblDate.ForeColor == UI.MISSING_INFO_COLOR ||
                    lblPerson.ForeColor == UI.MISSING_INFO_COLOR ||
                    lblHousehold.ForeColor == UI.MISSING_INFO_COLOR)
                {
                    // Any red label switches the Save button to the invalid image.
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                }
                else
                {
                    // Switching back to the save image happens only when an image is already
                    // shown, so a form with no edits (-1) keeps a blank button. Example: invalid
                    // (1) then the field is filled gives save (0); a blank button stays -1.
                    if (btnSave.ImageIndex > -1)
                    {
                        btnSave.ImageIndex = (int)emImageIndicies.Save;
                    }
                }

                //Return the validation or error messages to the calling application.
                return strMissingInfoSB.ToString();

            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return "Error Caught";
            }
        }

        protected void ValidateDataEvent(object sender, EventArgs e)
        {
            try
            {
                // A connection is opened for each validation event and closed when the using block
                // ends.
                using (var cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // OnSaveClick is true only when the sender is a Button.
                    ValidateData(cnn, sender is Button);
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        //Save the data to and from our class.
        private bool SaveData(OleDbConnection cnn)
        {
            try
            {
                // Holds the selected entry from whichever combo the mode uses; its Key becomes the
                // stored ID.
                KeyValuePair<int, string> Person;

                Person = new KeyValuePair<int, string>();

                if (HouseholdPersonMode == (byte)emPersonHouseholdMode.Person)
                {
                    Person = (KeyValuePair<int, string>)cboPerson.SelectedItem;
                }
                else
                {
                    Person = (KeyValuePair<int, string>)cboHousehold.SelectedItem;
                }

                //Set the class properies values to the user specified data.
                clsDeath.DateOfDeath = dteDate.DateBoxText.ToNullableDateTime();

                clsDeath.NameOfDeceased = txtNameOfDeceased.Text.TrimSpacesOrNull();

                clsDeath.Relationship = cboRelationship.ComboBoxText.TrimSpacesOrNull();

                clsDeath.NoteID = clsDeath.NoteID;
                // "P" or "H" is stored to match the IDType check Setup_UI uses when reading the
                // record back.
                clsDeath.IDType = HouseholdPersonMode == (byte)emPersonHouseholdMode.Person ? "P" : "H";
                clsDeath.ID = Person.Key;

                if (AddEditMode == 0)
                {
                    // The new ID returned by DB_Insert is kept in RecordID so the caller can read
                    // it after the dialog closes.
                    RecordID = clsDeath.DB_Insert(cnn);
                }
                else
                {
                    clsDeath.DB_Update(cnn, RecordID);
                }

                // Returning false after ProcessError makes btnSave_Click leave DialogResult unset,
                // so the form stays open.
                return true;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

                return false;
            }
        }

        //Load the combos.
        private void LoadCombos(OleDbConnection cnn)
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand("", cnn);

                if (HouseholdPersonMode == (byte)emPersonHouseholdMode.Person)
                {

                    // People are sorted by name, which sets the order that cboPerson_Leave
                    // searches when matching typed text.
                    cmd.CommandText = "SELECT PersonID, PersonName FROM " + DB.V_PersonAndContactSource + " ORDER BY PersonName ASC";

                    using (var rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            cboPerson.Items.Add(new KeyValuePair<int, string>(rdr.ConvertToInt32("PersonID"), rdr["PersonName"].ToString()));
                        }
                    }

                    // The KeyValuePair members are used so the combo displays Value while Key
                    // carries the database ID.
                    cboPerson.ValueMember = "Key";
                    cboPerson.DisplayMember = "Value";

                    // Suggest-append autocomplete draws only from the loaded items;
                    // cboPerson_Leave then finishes the match when focus leaves.
                    cboPerson.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cboPerson.AutoCompleteSource = AutoCompleteSource.ListItems;

                    pnlPerson.Visible = true;

                    pnlHouseholds.Visible = false;
                }
                else
                {

                    // HouseID is read by name, while the display uses the second and third columns
                    // by position. Example: if the second column is "Oak Lane" and the third is
                    // blank or null, the item reads "Oak Lane  -  [No head]".
                    cmd.CommandText = "SELECT * FROM " + DB.V_HouseholdWithHeadOfHousehold;

                    using (var rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            cboHousehold.Items.Add(new KeyValuePair<int, string>(rdr.ConvertToInt32("HouseID"),
                                rdr[1].ToString() + "  -  " +
                                (rdr[2].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace() ? "[No head]" : rdr[2].ToString())));
                        }
                    }

                    cboHousehold.ValueMember = "Key";
                    cboHousehold.DisplayMember = "Value";

                    cboHousehold.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cboHousehold.AutoCompleteSource = AutoCompleteSource.ListItems;

                    pnlHouseholds.Visible = true;

                    pnlPerson.Visible = false;
                }

                // load the combo the standard way.
                cboRelationship.ComboID = Combos.M_FamilyRelationship;
                // The relationship combo is loaded the same way in both modes, from the family
                // relationship option list.
                cboRelationship.PopulateComboOptions(cnn, true);
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Marks unsaved edits by showing the save image, but only when the button has no image, so
        /// an invalid image is not replaced.
        /// </summary>
        protected void ChangesMade(object sender, System.EventArgs e)
        {
            if (SuspendDataResourceFlag)
                return;

            if (btnSave.ImageIndex < 0)
            {
                btnSave.ImageIndex = (int)emImageIndicies.Save;
            }
        }

        // This event handler is tied to the Note button.
        private void btnNote_Click(object sender, EventArgs e)
        {
            // The note dialog's result replaces clsDeath.NoteID, which SaveData then writes with
            // the record; btnNote is passed by ref along with the add/edit mode and the death ID.
            clsDeath.NoteID = UI.ShowNoteForm(this, clsDeath.NoteID, ref btnNote, AddEditMode, "DeathID", DB.T_Death, clsDeath.DeathID);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // An image on Save means edits were made, so the user is asked before discarding,
            // unless the Cancel button reads "Finish".
            if (btnSave.ImageIndex > -1 && btnCancel.Text != "Finish")
            {
                if (Messaging.DoYouWantToDiscardChanges())
                {
                    DialogResult = DialogResult.Cancel;
                }
                else
                {
                    // DialogResult None keeps the dialog open after the user declines to discard.
                    DialogResult = DialogResult.None;
                    return;
                }
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // Strict mode flags every blank required field and invalid date and gathers
                    // their messages.
                    string str = ValidateData(cnn, true);
                    //If there is a validation error post this information to the user and do not close the form.
                    if (str.Length == 0)
                    {
                        if (SaveData(cnn))
                        {
                            DataChangesMade = true;
                            // Setting DialogResult to OK closes the modal dialog.
                            DialogResult = DialogResult.OK;
                        }
                    }
                    else
                    {
                        // Validation messages are shown in a separate error dialog and this form
                        // stays open for correction.
                        using (frmU_DataEntryError oFrm = new frmU_DataEntryError(str))
                        {
                            oFrm.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        //Give the person combo box some intellisence.
        private void cboPerson_Leave(object sender, EventArgs e)
        {
            // When focus leaves, typed text is completed to the first item whose display text
            // starts with it, ignoring case, in list order. Example: with items "Alder" and
            // "Allen", typing "al" selects "Alder".
            var found = false;

            if (cboPerson.Text.Length > 0)
            {
                foreach (KeyValuePair<int, string> item in cboPerson.Items)
                {
                    if (item.Value.StartsWith(cboPerson.Text.ToString(), StringComparison.InvariantCultureIgnoreCase))
                    {
                        cboPerson.SelectedItem = item;
                        found = true;
                        break;
                    }
                }

                // If no item matches, the first item in the list replaces the typed text, as long
                // as the list is not empty.
                if (!found)
                    if(cboPerson.Text.Length > 0)
                        if(cboPerson.Items.Count > 0)
                            cboPerson.SelectedIndex = 0;
            }
        }

        //Give the household combo box some intellisence.
        private void cboHousehold_Leave(object sender, EventArgs e)
        {
            // Works like cboPerson_Leave, matching typed text against the start of each
            // household's display text.
            var found = false;

            if (cboHousehold.Text.Length > 0)
            {
                foreach (KeyValuePair<int, string> item in cboHousehold.Items)
                {
                    if (item.Value.StartsWith(cboHousehold.Text.ToString(), StringComparison.InvariantCultureIgnoreCase))
                    {
                        cboHousehold.SelectedItem = item;
                        found = true;
                        break;
                    }
                }

                if (!found)
                    if (cboHousehold.Text.Length > 0)
                        if(cboHousehold.Items.Count > 0)
                            cboHousehold.SelectedIndex = 0;
            }
        }

        // This event handler is tied to the help button.
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help topic for adding and editing deaths.
            Help.LaunchHelp(Help.WebHelpID_M_Deaths_AddEdit);
        }
    }
}
