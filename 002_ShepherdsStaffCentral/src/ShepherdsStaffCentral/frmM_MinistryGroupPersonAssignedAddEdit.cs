/*
 * A modal dialog that sets the ministry group or the person assigned on a person or household. In
 * add mode the user picks a person or household that has no value yet; in edit mode the dialog
 * changes the value on the record given to the constructor. The constructor only stores the mode,
 * record ID and record kind. Load runs Setup_UI, which fills the pick lists, sets the panels and
 * titles, and then attaches the change and validation handlers. While the user edits, ChangesMade
 * and ValidateDataEvent use btnSave's image index as a dirty or invalid marker. btnSave_Click
 * validates again with the blank checks on, then SaveData reads the target record, sets one field
 * and writes it back.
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
    public partial class frmM_MinistryGroupPersonAssignedAddEdit : Form
    {
        //Fields
        public enum emImageIndicies
        {
            /// <summary>
            /// These are positions in imageList1 as keyed in the designer: index 0 is the save
            /// image, 1 the invalid image and 2 the pushpin. btnSave.ImageIndex is compared against
            /// these values and against -1, which means no image and so no pending edits.
            /// </summary>
            Save = 0,
            Invalid = 1,
            Pushpin = 2,
        }

        //Properties
        public bool DataChangesMade { get; set; }
        /// <summary>
        /// Defaults to -1 and is read only in edit mode, by Setup_UI to load the current value and
        /// by SaveData to choose the record to update.
        /// </summary>
        public int RecordID { get; set; }
        /// <summary>
        /// Only the exact value "H" is tested. It means a household record; any other value,
        /// including the empty default, is treated as a person record.
        /// </summary>
        public string HouseholdOrPersonRecord { get; set; }
        /// <summary>
        /// 0 means add, where the user chooses a person or household through the radio buttons. Any
        /// other value means edit of the record identified by RecordID and HouseholdOrPersonRecord.
        /// </summary>
        public byte AddEditMode { get; set; }
        /// <summary>
        /// True only while Setup_UI runs during Load, so ChangesMade leaves the save button
        /// unmarked while the form fills its controls.
        /// </summary>
        public bool SuspendDataResourceFlag { get; set; }
        /// <summary>
        /// 17 selects the ministry-group variant of every step: the title, the visible panel, the
        /// combo, the validation message and the field saved. Any other value selects the
        /// person-assigned variant.
        /// </summary>
        public byte bytMG_PA_Mode { get; set; }

        //Constructors
        public frmM_MinistryGroupPersonAssignedAddEdit(byte bytMode, byte bytAddEditMode, int intRecordID = -1, string strHouseholdOrPerson = "")
        {
            // The four values are stored before the controls exist; nothing reads them until the
            // Load event runs Setup_UI.
            bytMG_PA_Mode = bytMode;
            AddEditMode = bytAddEditMode;
            RecordID = intRecordID;
            HouseholdOrPersonRecord = strHouseholdOrPerson;

            InitializeComponent();
        }

        #region "Events"

        /// <summary>
        /// The flag is lowered again even if setup fails, because Setup_UI catches and reports its
        /// own exceptions and so always returns here.
        /// </summary>
        private void frmM_MinistryGroupPersonAssignedForm_Load(object sender, EventArgs e)
        {
            SuspendDataResourceFlag = true;

            Setup_UI();

            SuspendDataResourceFlag = false;
        }

        #endregion

        #region "General Procedures/Functions"

        /// <summary>
        /// Attaches both handlers to the text and selection events of all four combos. Each call
        /// adds another subscription, so calling this method a second time would make every handler
        /// run twice per event.
        /// </summary>
        public void WireUpEventsHandlers()
        {
            cboPerson.SelectedIndexChanged += ChangesMade;
            cboPerson.TextChanged += ChangesMade;
            cboHousehold.SelectedIndexChanged += ChangesMade;
            cboHousehold.TextChanged += ChangesMade;
            cboMinistryGroup.ComboBox_SelectedIndexChanged += ChangesMade;
            cboMinistryGroup.ComboBox_TextChanged += ChangesMade;
            cboPersonAssigned.ComboBox_SelectedIndexChanged += ChangesMade;
            cboPersonAssigned.ComboBox_TextChanged += ChangesMade;

            // These are subscribed after ChangesMade. Delegates run in subscription order, so on
            // each event the dirty marker is set first and ValidateData can then replace it with
            // the invalid image.
            cboPerson.TextChanged += ValidateDataEvent;
            cboPerson.SelectedIndexChanged += ValidateDataEvent;
            cboHousehold.TextChanged += ValidateDataEvent;
            cboHousehold.SelectedIndexChanged += ValidateDataEvent;
            cboMinistryGroup.ComboBox_TextChanged += ValidateDataEvent;
            cboMinistryGroup.ComboBox_SelectedIndexChanged += ValidateDataEvent;
            cboPersonAssigned.ComboBox_TextChanged += ValidateDataEvent;
            cboPersonAssigned.ComboBox_SelectedIndexChanged += ValidateDataEvent;
        }

        /// <summary>
        /// Runs once from Load, using one connection for list loading and for reading the current
        /// value in edit mode. Any exception is reported through SS_ErrorHandling and leaves the
        /// form partly set up.
        /// </summary>
        private void Setup_UI()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Overrides the 40-character limit set in the designer with 25 for both editable
                // combos.
                cboMinistryGroup.Text_MaxLength = 25;
                cboPersonAssigned.Text_MaxLength = 25;

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // Runs before the mode branch. In edit mode LoadCombos does nothing, so the
                    // person and household lists stay empty.
                    LoadCombos(cnn);

                    if (AddEditMode == 0)
                    {
                        // Save stays disabled until one of the radio buttons raises
                        // CheckedChanged. That handler enables it and shows the panels that match
                        // the choice.
                        btnSave.Enabled = false;

                        if (bytMG_PA_Mode == 17)
                        {
                            this.Text = "Add ministry group";
                            lblIWantTo.Text = "I want to add a ministry group to a...";
                            pnlRadioButtons.Visible = true;
                        }
                        else
                        {
                            this.Text = "Add person assigned";
                            lblIWantTo.Text = "I want to add a person assigned to a...";
                        }
                    }
                    else 
                    {
                        pnlRadioButtons.Visible = false;
                        lblIWantTo.Visible = false;
                        // Edit mode has nothing to pick, so the radio row and prompt are hidden.
                        // Both field panels move up into the radio row's place, and only one of
                        // them is made visible below.
                        pnlPersonAssigned.Location = pnlRadioButtons.Location; //Replace the panel into the grid where the radioButtons use to be
                        pnlMinistryGroup.Location = pnlRadioButtons.Location; //Replace the panel into the grid where the radioButtons use to be

                        if (bytMG_PA_Mode == 17)
                        {
                            pnlMinistryGroup.Visible = true;

                            // A household is loaded through Cls_Household. IDType 0 gives the "
                            // household..." title ending; any other IDType gives the
                            // "non-household..." ending.
                            if (HouseholdOrPersonRecord == "H")
                            {
                                Cls_Household objHousehold = new Cls_Household();
                                objHousehold.DB_Read(cnn, RecordID);
                                this.Text = "Edit the ministry group for the " + objHousehold.HouseholdName.ToString() + (objHousehold.IDType == 0 ? " household..." : "non-household...");
                                cboMinistryGroup.ComboBoxText = objHousehold.MinistryGroup;
                                cboMinistryGroup.ComboID = SS_Combo.M_MinistryGroup_H;
                            }
                            else
                            {
                                // A person's name and current value come straight from the
                                // person/contact view. If several rows come back, the last one
                                // sets the title and text. If none come back, the title keeps the
                                // designer text and the combo stays empty.
                                OleDbCommand cmd = new OleDbCommand(
                                    "SELECT PersonName, MinistryGroup FROM " + SS_DB.V_PersonAndContactSource +
                                    " WHERE PersonID = " + RecordID.ToString(),
                                    cnn);

                                using (OleDbDataReader dr = cmd.ExecuteReader())
                                {
                                    while (dr.Read())
                                    {
                                        this.Text = "Edit the ministry group for " + dr[0].ToString() + "...";
                                        cboMinistryGroup.ComboBoxText = dr[1].ToString();
                                    }
                                }

                                cboMinistryGroup.ComboID = SS_Combo.M_MinistryGroup_P;
                            }

                            // ComboID differs for household and person records (the _H and _P
                            // values) and is set before the option list is populated on the open
                            // connection.
                            bool bolCombosInitialized = cboMinistryGroup.PopulateComboOptions(cnn, true);
                            pnlMinistryGroup.Visible = true;
                        }
                        else
                        {
                            if (HouseholdOrPersonRecord == "H")
                            {
                                Cls_Household objHousehold = new Cls_Household();
                                objHousehold.DB_Read(cnn, RecordID);
                                this.Text = "Edit the person assigned for the " + objHousehold.HouseholdName.ToString() + (objHousehold.IDType == 0 ? " household..." : "non-household...");
                                cboPersonAssigned.ComboID = SS_Combo.M_PersonAssigned_H;
                                cboPersonAssigned.ComboBoxText = objHousehold.PersonAssigned;
                            }
                            else
                            {
                                OleDbCommand cmd = new OleDbCommand(
                                    "SELECT PersonName, PersonAssigned FROM " + SS_DB.V_PersonAndContactSource +
                                    " WHERE PersonID = " + RecordID.ToString(),
                                    cnn);

                                using (OleDbDataReader dr = cmd.ExecuteReader())
                                {
                                    while (dr.Read())
                                    {
                                        this.Text = "Edit the person assigned for " + dr[0].ToString() + "...";
                                        cboPersonAssigned.ComboBoxText = dr[1].ToString();
                                    }
                                }

                                cboPersonAssigned.ComboID = SS_Combo.M_PersonAssigned_P;
                            }

                            bool bolCombosInitialized = cboPersonAssigned.PopulateComboOptions(cnn, true);
                            pnlPersonAssigned.Visible = true;
                        };
                    };

                    // Cleared here because nothing has been saved. btnSave_Click sets it to true
                    // only after SaveData succeeds, so the caller can read it to tell whether a
                    // record changed.
                    DataChangesMade = false;
                }  
                
                // Handlers are attached only after the controls hold their initial values, so
                // loading does not trigger validation. If anything above throws, the catch skips
                // this call and the form then runs without change tracking or live validation.
                WireUpEventsHandlers();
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
        /// Collects one line per problem into the returned string, colours each affected label and
        /// sets its tooltip; an empty string means the data may be saved. OnSaveClick adds the
        /// "nothing selected/entered" checks, which are skipped while the user is still typing. A
        /// label turns black again only when its field has text, so a blank field keeps its
        /// previous colour until the next check.
        /// </summary>
        string ValidateData(OleDbConnection cnn, bool OnSaveClick)
        {
            try
            {
                //Fields
                StringBuilder sb = new StringBuilder();
                // One command object on the caller's connection is reused for whichever lookup
                // query runs below.
                OleDbCommand objCmd = new OleDbCommand("", cnn);

                //Logic

                //Person error logic
                if (AddEditMode == 0)
                {
                    // In add mode the radio buttons decide whether the person or the household
                    // fields are checked. With neither button checked, the household branch runs.
                    if (rdoIndividual.Checked)
                    {
                        //Person label
                        if ( (OnSaveClick) && (cboPerson.Text.IsBlankEmptyOrWhiteSpace()) )
                        {
                            toolTip1.SetToolTip(lblPerson, "There is no person selected.");
                            sb.Append("There is no person selected." + Environment.NewLine);
                            lblPerson.ForeColor = SS_UI.MISSING_INFO_COLOR;
                        }
                        else if (!cboPerson.Text.IsBlankEmptyOrWhiteSpace())
                        {
                            lblPerson.ForeColor = Color.Black;
                            toolTip1.SetToolTip(lblPerson, "");
                        }

                        // The existing-value check runs after the blank check, so it can turn the
                        // label red again after the blank check has set it black. SelectedItem is
                        // non-null only when a list entry is selected, which cboPerson_Leave
                        // arranges for any non-empty text.
                        if (cboPerson.SelectedItem != null)
                        {
                            // Adding is refused when the chosen person already has a non-blank
                            // ministry group, and the stored value appears in the message. For
                            // example, a stored value of "Youth" gives "This person is already
                            // assigned to a ministry group (Youth)!".
                            if (bytMG_PA_Mode == 17)
                            {
                                objCmd.CommandText = "SELECT MinistryGroup " +
                                    "FROM " + SS_DB.T_People +
                                    " WHERE PersonID = " + ((KeyValuePair<int, string>)cboPerson.SelectedItem).Key;

                                using (OleDbDataReader dr = objCmd.ExecuteReader())
                                {
                                    while (dr.Read())
                                    {
                                        if (!dr[0].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace())
                                        {
                                            toolTip1.SetToolTip(lblPerson, "This person is already assigned to a ministry group (" + dr[0].ToString() + ")!");
                                            sb.Append("This person is already assigned to a ministry group (" + dr[0].ToString() + ")!" + Environment.NewLine);
                                            lblPerson.ForeColor = SS_UI.MISSING_INFO_COLOR;
                                        }
                                    }
                                }

                            }
                            else
                            {
                                objCmd.CommandText = "SELECT PersonAssigned " +
                                   "FROM " + SS_DB.T_People +
                                   " WHERE PersonID = " + ((KeyValuePair<int, string>)cboPerson.SelectedItem).Key;

                                using (OleDbDataReader dr = objCmd.ExecuteReader())
                                {
                                    while (dr.Read())
                                    {
                                        if (!dr[0].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace())
                                        {
                                            toolTip1.SetToolTip(lblPerson, "This person already has a person assigned (" + dr[0].ToString() + ")!");
                                            sb.Append("This person already has a person assigned (" + dr[0].ToString() + ")!" + Environment.NewLine);
                                            lblPerson.ForeColor = SS_UI.MISSING_INFO_COLOR;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        //Household label
                        if ((OnSaveClick) && (cboHousehold.Text.IsBlankEmptyOrWhiteSpace()))
                        {
                            toolTip1.SetToolTip(lblHousehold, "There is no household selected!");
                            sb.Append("There is no household selected!" + Environment.NewLine);
                            lblHousehold.ForeColor = SS_UI.MISSING_INFO_COLOR;
                        }
                        else if (!cboHousehold.Text.IsBlankEmptyOrWhiteSpace())
                        {
                            lblHousehold.ForeColor = Color.Black;
                            toolTip1.SetToolTip(lblHousehold, "");
                        }

                        // The same two checks as for a person, run against the households table
                        // and keyed by HouseID from the selected list entry.
                        if (cboHousehold.SelectedItem != null)
                        {
                            if (bytMG_PA_Mode == 17)
                            {
                                objCmd.CommandText = "SELECT MinistryGroup " +
                                   "FROM " + SS_DB.T_Households +
                                   " WHERE HouseID = " + ((KeyValuePair<int, string>)cboHousehold.SelectedItem).Key;

                                using (OleDbDataReader dr = objCmd.ExecuteReader())
                                {
                                    while (dr.Read())
                                    {
                                        if (!dr[0].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace())
                                        {
                                            toolTip1.SetToolTip(lblHousehold, "This household is already assigned to a ministry group (" + dr[0].ToString() + ")!");
                                            sb.Append("This household is already assigned to a ministry group (" + dr[0].ToString() + ")!" + Environment.NewLine);
                                            lblHousehold.ForeColor = SS_UI.MISSING_INFO_COLOR;
                                        }
                                    }
                                }

                            }
                            else
                            {
                                objCmd.CommandText = "SELECT PersonAssigned " +
                                    "FROM " + SS_DB.T_Households +
                                    " WHERE HouseID = " + ((KeyValuePair<int, string>)cboHousehold.SelectedItem).Key;

                                using (OleDbDataReader dr = objCmd.ExecuteReader())
                                {
                                    while (dr.Read())
                                    {
                                        if (!dr[0].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace())
                                        {
                                            toolTip1.SetToolTip(lblHousehold, "This household already has a person assigned (" + dr[0].ToString() + ")!");
                                            sb.Append("This household already has a person assigned (" + dr[0].ToString() + ")!" + Environment.NewLine);
                                            lblHousehold.ForeColor = SS_UI.MISSING_INFO_COLOR;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //Other Labels
                    if (bytMG_PA_Mode == 17)
                    {
                        // Only the field for the current variant is checked; the other field's
                        // panel is hidden and its combo is ignored.
                        if ( (OnSaveClick) && (cboMinistryGroup.ComboBoxText.IsBlankEmptyOrWhiteSpace()) )
                        {
                            toolTip1.SetToolTip(lblMinistryGroup, "There is no ministry group entered!");
                            sb.Append("There is no ministry group entered!" + Environment.NewLine);
                            lblMinistryGroup.ForeColor = SS_UI.MISSING_INFO_COLOR;
                        }
                        else if (!cboMinistryGroup.ComboBoxText.IsBlankEmptyOrWhiteSpace())
                        {
                            lblMinistryGroup.ForeColor = Color.Black;
                            toolTip1.SetToolTip(lblMinistryGroup, "");
                        }
                    }
                    else
                    {
                        if ( (OnSaveClick) && (cboPersonAssigned.ComboBoxText.IsBlankEmptyOrWhiteSpace()) )
                        {
                            toolTip1.SetToolTip(lblPersonAssigned, "There is no person assigned entered!");
                            sb.Append("There is no person assigned entered!" + Environment.NewLine);
                            lblPersonAssigned.ForeColor = SS_UI.MISSING_INFO_COLOR;
                        }
                        else if (!cboPersonAssigned.ComboBoxText.IsBlankEmptyOrWhiteSpace())
                        {
                            lblPersonAssigned.ForeColor = Color.Black;
                            toolTip1.SetToolTip(lblPersonAssigned, "");
                        }
                         
                    }                        
                }
                else //Edit mode
                {
                    // Edit mode skips the selection and existing-value checks, because the record
                    // is fixed by RecordID and its current value is the one being replaced.
                    if (bytMG_PA_Mode == 17)
                    {
                        //Ministry group label
                        if ((OnSaveClick) && (cboMinistryGroup.ComboBoxText.IsBlankEmptyOrWhiteSpace()))
                        {
                            toolTip1.SetToolTip(lblMinistryGroup, "There is no ministry group entered!");
                            sb.Append("There is no ministry group entered!" + Environment.NewLine);
                            lblMinistryGroup.ForeColor = SS_UI.MISSING_INFO_COLOR;
                        }
                        else if (!cboMinistryGroup.ComboBoxText.IsBlankEmptyOrWhiteSpace())
                        {
                            lblMinistryGroup.ForeColor = Color.Black;
                            toolTip1.SetToolTip(lblMinistryGroup, "");
                        }
                    }
                    else
                    {
                        //Person assigned label
                        if ( (OnSaveClick) && (cboPersonAssigned.ComboBoxText.IsBlankEmptyOrWhiteSpace()) )
                        {
                            toolTip1.SetToolTip(lblPersonAssigned, "There is no person assigned entered!");
                            sb.Append("There is no person assigned entered!" + Environment.NewLine);
                            lblPersonAssigned.ForeColor = SS_UI.MISSING_INFO_COLOR;
                        }
                        else if (!cboPersonAssigned.ComboBoxText.IsBlankEmptyOrWhiteSpace())
                        {
                            lblPersonAssigned.ForeColor = Color.Black;
                            toolTip1.SetToolTip(lblPersonAssigned, "");
                        }
                    }
                }

                //Manage the State of Save and Cancel buttons
                if (sb.Length > 0)
                {
                    // Any problem shows the invalid image. This also keeps ImageIndex above -1, so
                    // Cancel still asks before discarding edits.
                    btnSave.ImageIndex = (byte)emImageIndicies.Invalid;
                }
                else
                {
                    // With no problems, the save image is restored only if the form is already
                    // marked. For example, ImageIndex 1 becomes 0, while -1 stays -1 so a clean
                    // form stays clean.
                    if (btnSave.ImageIndex > -1)
                        btnSave.ImageIndex = (byte)emImageIndicies.Save;
                }

                return sb.ToString();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

                // This return is not empty, so btnSave_Click treats the failure as a validation
                // error and shows this text instead of saving.
                return "Error Caught";
            }
        }

        /// <summary>
        /// Live validation for the combo events. It opens its own connection because the
        /// existing-value checks query the database. OnSaveClick is true only when the sender is a
        /// Button; btnSave_Click calls ValidateData directly with true instead.
        /// </summary>
        protected void ValidateDataEvent(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // The returned messages are discarded here; only the label colours, tooltips
                    // and save-button image change.
                    ValidateData(cnn, (sender is Button));
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Reads the whole target record, replaces only the ministry group or person assigned with
        /// the trimmed combo text, and writes the record back under the same key. Any exception is
        /// reported and gives false, which btnSave_Click treats as a reason to keep the form open.
        /// </summary>
        bool SaveData(OleDbConnection cnn)
        {
            try
            {
                KeyValuePair<int, string> kvp = new KeyValuePair<int, string>();

                //Logic                
                if (AddEditMode == 0)
                {
                    if (rdoIndividual.Checked)
                    {
                        // Unboxes the selected list entry to get its PersonID. A null selection
                        // makes this cast throw; the catch then reports the error and returns
                        // false.
                        kvp = (KeyValuePair<int, string>)cboPerson.SelectedItem;

                        Cls_Person objPerson = new Cls_Person();
                        objPerson.DB_Read(cnn, kvp.Key);

                        if (bytMG_PA_Mode == 17)
                        {
                            objPerson.MinistryGroup = cboMinistryGroup.ComboBoxText.TrimSpacesOrNull();
                        }
                        else
                        {
                            objPerson.PersonAssigned = cboPersonAssigned.ComboBoxText.TrimSpacesOrNull();
                        }

                        objPerson.DB_Update(cnn, kvp.Key);
                    }
                    else
                    {
                        kvp = (KeyValuePair<int, string>)cboHousehold.SelectedItem;

                        Cls_Household objHousehold = new Cls_Household();
                        objHousehold.DB_Read(cnn, kvp.Key);

                        if (bytMG_PA_Mode == 17)
                        {
                            objHousehold.MinistryGroup = cboMinistryGroup.ComboBoxText.TrimSpacesOrNull();
                        }
                        else
                        {
                            objHousehold.PersonAssigned = cboPersonAssigned.ComboBoxText.TrimSpacesOrNull();
                        }

                        objHousehold.DB_Update(cnn, kvp.Key);
                    }
                }
                else
                {
                    // Edit mode updates the record passed to the constructor. It chooses the
                    // household or person class with the same "H" test that Setup_UI uses.
                    if (HouseholdOrPersonRecord == "H")
                    {
                        Cls_Household objHousehold = new Cls_Household();
                        objHousehold.DB_Read(cnn, RecordID);

                        if (bytMG_PA_Mode == 17)
                        {
                            objHousehold.MinistryGroup = cboMinistryGroup.ComboBoxText.TrimSpacesOrNull();
                        }
                        else
                        {
                            objHousehold.PersonAssigned = cboPersonAssigned.ComboBoxText.TrimSpacesOrNull();
                        }

                        objHousehold.DB_Update(cnn, RecordID);
                    }
                    else
                    {
                        Cls_Person objPerson = new Cls_Person();
                        objPerson.DB_Read(cnn, RecordID);

                        if (bytMG_PA_Mode == 17)
                        {
                            objPerson.MinistryGroup = cboMinistryGroup.ComboBoxText.TrimSpacesOrNull();
                        }
                        else
                        {
                            objPerson.PersonAssigned = cboPersonAssigned.ComboBoxText.TrimSpacesOrNull();
                        }

                        objPerson.DB_Update(cnn, RecordID);
                    }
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
        /// Fills the person and household pick lists, and only in add mode. Each item is a
        /// KeyValuePair of ID and display text: the combo shows Value, and the code gets the ID
        /// back by casting SelectedItem.
        /// </summary>
        void LoadCombos(OleDbConnection cnn)
        {
            try
            {
                if (AddEditMode == 0)
                {
                    OleDbCommand objCmd = new OleDbCommand(
                        "SELECT PersonID, PersonName " +
                        "FROM " + SS_DB.V_PersonAndContactSource +
                        " ORDER BY PersonName ASC",
                        cnn);

                    using (OleDbDataReader dr = objCmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            cboPerson.Items.Add(new KeyValuePair<int, string>(dr.ConvertToInt32("PersonID"), dr["PersonName"].ToString()));
                        }
                    }

                    cboPerson.ValueMember = "Key";
                    cboPerson.DisplayMember = "Value";
                    cboPerson.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    // Suggest-append completion draws only on the loaded list items. Text typed
                    // without choosing an entry is resolved to a list item by cboPerson_Leave.
                    cboPerson.AutoCompleteSource = AutoCompleteSource.ListItems;


                    // Reuses the same command with a new query. The first reader is disposed by
                    // its using block before this one is opened on the connection.
                    objCmd.CommandText =
                        "SELECT * " +
                        "FROM " + SS_DB.V_HouseholdWithHeadOfHousehold;

                    using (OleDbDataReader dr = objCmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Columns 1 and 2 of the view are read by position, because the query
                            // selects every column. A row whose column 1 is "North" and whose
                            // column 2 is null or blank displays as "North  -  [No head]".
                            cboHousehold.Items.Add(new KeyValuePair<int, string>(dr.ConvertToInt32("HouseID"),
                                dr[1].ToString() + "" +
                                "  -  " + (dr[2].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace() ? "[No head]" : dr[2].ToString())));
                        }
                    }

                    cboHousehold.ValueMember = "Key";
                    cboHousehold.DisplayMember = "Value";
                    cboHousehold.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cboHousehold.AutoCompleteSource = AutoCompleteSource.ListItems;
                }
            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Marks the form dirty by giving btnSave the save image. It acts only when ImageIndex is
        /// negative, so it never replaces the invalid image set by ValidateData, and it does
        /// nothing while SuspendDataResourceFlag is true.
        /// </summary>
        protected void ChangesMade(object sender, EventArgs e)
        {
            //Do not set the state of Save and Cancel buttons to dirty if they are in an initializing state.
            if (!SuspendDataResourceFlag)
            {
                if (btnSave.ImageIndex < 0)
                    btnSave.ImageIndex = (byte)emImageIndicies.Save;
            }
        }

        #endregion

        #region "Button Events"

        /// <summary>
        /// Asks before closing only when btnSave shows an image (pending edits) and the button text
        /// is not "Finish". Answering no sets DialogResult.None, which keeps the modal form open;
        /// any other DialogResult closes it.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if ((btnSave.ImageIndex > -1) && (btnCancel.Text != "Finish"))
            {
                if (SS_Messaging.DoYouWantToDiscardChanges())
                    this.DialogResult = DialogResult.Cancel;
                else
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
            }
            else
                this.DialogResult = DialogResult.Cancel;

        }

        /// <summary>
        /// Validates with the blank checks on. If there are no problems it saves and closes with
        /// OK; otherwise it shows every collected message in a separate dialog and leaves this form
        /// open. A failed SaveData also leaves the form open, with DataChangesMade unchanged.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                //Data validation
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    string strMissingInformation = ValidateData(cnn, true);

                    if (strMissingInformation.Length == 0)
                    {
                        //Save the data
                        if (SaveData(cnn))
                        {
                            DataChangesMade = true;
                            DialogResult = DialogResult.OK;
                        }
                    }
                    else //Display the data entry errors messaging screen
                    {
                        // The error dialog is modal and disposed after it closes, so the user
                        // returns to this form to correct the fields.
                        using (frmU_DataEntryError frmU_DataEntryError = new frmU_DataEntryError(strMissingInformation))
                        {
                            frmU_DataEntryError.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion

        /// <summary>
        /// On leaving the person box, typed text is turned into a real selection: the first item in
        /// list order (by name) whose display text starts with the typed text, ignoring case, is
        /// selected. For example, typing "an" picks the first name beginning with "An".
        /// </summary>
        private void cboPerson_Leave(object sender, EventArgs e)
        {
            bool bolResultRecord = false;

            if (cboPerson.Text.Length > 0)
            {
                foreach (KeyValuePair<int, string> item in cboPerson.Items)
                {
                    if (item.Value.StartsWith(cboPerson.Text.ToString(), StringComparison.InvariantCultureIgnoreCase))
                    {
                        cboPerson.SelectedItem = item;
                        bolResultRecord = true;
                        break;
                    }
                }


                if ( (!bolResultRecord) && (cboPerson.Text.Length > 0) && (cboPerson.Items.Count > 0) )
                {
                    // When nothing matches but the list has items, the first item is selected. As
                    // a result, non-empty text with a non-empty list always ends with some entry
                    // selected, which SaveData's cast depends on.
                    cboPerson.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Uses the same matching as cboPerson_Leave, against the "name  -  head" display text and
        /// in the order the view returned the rows. Typed text must therefore match from the start
        /// of column 1's value.
        /// </summary>
        private void cboHousehold_Leave(object sender, EventArgs e)
        {
            bool bolResultRecord = false;

            if (cboHousehold.Text.Length > 0)
            {
                foreach (KeyValuePair<int, string> item in cboHousehold.Items)
                {
                    if (item.Value.StartsWith(cboHousehold.Text.ToString(), StringComparison.InvariantCultureIgnoreCase))
                    {
                        cboHousehold.SelectedItem = item;
                        bolResultRecord = true;
                        break;
                    }
                }


                if ((!bolResultRecord) && (cboHousehold.Text.Length > 0) && (cboHousehold.Items.Count > 0))
                {
                    cboHousehold.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Switches the add form to household entry. It shows the household panel, hides the person
        /// panel, shows only the field panel for the current variant and reloads that combo's
        /// options with the household ComboID. It also enables Save, which Setup_UI disabled in add
        /// mode.
        /// </summary>
        private void rdoHousehold_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                btnSave.Enabled = true;

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    pnlHouseholds.Visible = true;
                    pnlPerson.Visible = false;

                    if (bytMG_PA_Mode == 17)
                    {
                        pnlMinistryGroup.Visible = true;
                        pnlPersonAssigned.Visible = false;

                        cboMinistryGroup.ComboID = SS_Combo.M_MinistryGroup_H;
                        bool bolCombosInitialized = cboMinistryGroup.PopulateComboOptions(cnn, true);
                    }
                    else
                    {
                        pnlMinistryGroup.Visible = false;
                        pnlPersonAssigned.Visible = true;

                        cboPersonAssigned.ComboID = SS_Combo.M_PersonAssigned_H;
                        bool bolCombosInitialized = cboPersonAssigned.PopulateComboOptions(cnn, true);
                    }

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
        /// Mirror of rdoHousehold_CheckedChanged for a single person: it shows the person panel and
        /// uses the person ComboID for the option list. It opens its own connection for the reload.
        /// </summary>
        private void rdoIndividual_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                btnSave.Enabled = true;

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    pnlPerson.Visible = true;
                    pnlHouseholds.Visible = false;

                    if (bytMG_PA_Mode == 17)
                    {
                        pnlMinistryGroup.Visible = true;
                        pnlPersonAssigned.Visible = false;

                        cboMinistryGroup.ComboID = SS_Combo.M_MinistryGroup_P;
                        bool bolCombosInitialized = cboMinistryGroup.PopulateComboOptions(cnn, true);
                    }
                    else
                    {
                        pnlMinistryGroup.Visible = false;
                        pnlPersonAssigned.Visible = true;

                        cboPersonAssigned.ComboID = SS_Combo.M_PersonAssigned_P;
                        bool bolCombosInitialized = cboPersonAssigned.PopulateComboOptions(cnn, true);
                    }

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
    }
}
