namespace ShepherdsStaffCentral
{
    public class frmU_VisitorQuickAdd: System.Windows.Forms.Form
    {
        #region Enumerations

        private enum emSequenceChoice
        {
            Head = 1,
            Spouse = 2,
            Child = 3,
            Other = 4,
            Deceased = 5
        }

        #endregion

        #region Member Variables

        bool mbMouseIsDown;
        System.Drawing.Point mptLastLocation;

        bool mbDimTheForm;
        bool mbIsDisplayingData;
        bool mbDataHasChanged;

        #endregion

        private System.ComponentModel.IContainer components;

        public Cls_Household clsHousehold = new Cls_Household();

        public int HouseIDAdded;

        #region UI Declarations

        private ShepherdsStaffCentral.CtlSSButton btnHelp;
        private ShepherdsStaffCentral.CtlSSButton btnCancel;
        private ShepherdsStaffCentral.CtlSSButton btnSave;
        private System.Windows.Forms.Panel pnlChildren;

        #region Children Panels and Controls

        private System.Windows.Forms.Panel pnlChildrenEntry9;
        private CtlSSDateBox ctlDateChildEntry9;
        private CtlSSTextBox txtChildEntry9Age;
        private System.Windows.Forms.RadioButton rdoChildEntry9Female;
        private System.Windows.Forms.RadioButton rdoChildEntry9Male;
        private CtlSSTextBox txtChildEntry9FirstName;
        private System.Windows.Forms.Label lblChildEntry9Header;

        private System.Windows.Forms.Panel pnlChildrenEntry8;
        private CtlSSDateBox ctlDateChildEntry8;
        private CtlSSTextBox txtChildEntry8Age;
        private System.Windows.Forms.RadioButton rdoChildEntry8Female;
        private System.Windows.Forms.RadioButton rdoChildEntry8Male;
        private CtlSSTextBox txtChildEntry8FirstName;
        private System.Windows.Forms.Label lblChildEntry8Header;

        private System.Windows.Forms.Panel pnlChildrenEntry7;
        private CtlSSDateBox ctlDateChildEntry7;
        private CtlSSTextBox txtChildEntry7Age;
        private System.Windows.Forms.RadioButton rdoChildEntry7Female;
        private System.Windows.Forms.RadioButton rdoChildEntry7Male;
        private CtlSSTextBox txtChildEntry7FirstName;
        private System.Windows.Forms.Label lblChildEntry7Header;

        private System.Windows.Forms.Panel pnlChildrenEntry6;
        private CtlSSDateBox ctlDateChildEntry6;
        private CtlSSTextBox txtChildEntry6Age;
        private System.Windows.Forms.RadioButton rdoChildEntry6Female;
        private System.Windows.Forms.RadioButton rdoChildEntry6Male;
        private CtlSSTextBox txtChildEntry6FirstName;
        private System.Windows.Forms.Label lblChildEntry6Header;

        private System.Windows.Forms.Panel pnlChildrenEntry5;
        private CtlSSDateBox ctlDateChildEntry5;
        private CtlSSTextBox txtChildEntry5Age;
        private System.Windows.Forms.RadioButton rdoChildEntry5Female;
        private System.Windows.Forms.RadioButton rdoChildEntry5Male;
        private CtlSSTextBox txtChildEntry5FirstName;
        private System.Windows.Forms.Label lblChildEntry5Header;

        private System.Windows.Forms.Panel pnlChildrenEntry4;
        private CtlSSDateBox ctlDateChildEntry4;
        private CtlSSTextBox txtChildEntry4Age;
        private System.Windows.Forms.RadioButton rdoChildEntry4Female;
        private System.Windows.Forms.RadioButton rdoChildEntry4Male;
        private CtlSSTextBox txtChildEntry4FirstName;
        private System.Windows.Forms.Label lblChildEntry4Header;

        private System.Windows.Forms.Panel pnlChildrenEntry3;
        private CtlSSDateBox ctlDateChildEntry3;
        private CtlSSTextBox txtChildEntry3Age;
        private System.Windows.Forms.RadioButton rdoChildEntry3Female;
        private System.Windows.Forms.RadioButton rdoChildEntry3Male;
        private CtlSSTextBox txtChildEntry3FirstName;
        private System.Windows.Forms.Label lblChildEntry3Header;

        private System.Windows.Forms.Panel pnlChildrenEntry2;
        private CtlSSDateBox ctlDateChildEntry2;
        private CtlSSTextBox txtChildEntry2Age;
        private System.Windows.Forms.RadioButton rdoChildEntry2Female;
        private System.Windows.Forms.RadioButton rdoChildEntry2Male;
        private CtlSSTextBox txtChildEntry2FirstName;
        private System.Windows.Forms.Label lblChildEntry2Header;

        private System.Windows.Forms.Panel pnlChildrenEntry1;
        private CtlSSDateBox ctlDateChildEntry1;
        private CtlSSTextBox txtChildEntry1Age;
        private System.Windows.Forms.RadioButton rdoChildEntry1Female;
        private System.Windows.Forms.RadioButton rdoChildEntry1Male;
        private CtlSSTextBox txtChildEntry1FirstName;
        private System.Windows.Forms.Label lblChildEntry1Header;

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblLastName;
        private CtlSSTextBox txtLastName;
        private CtlSSTextBox txtFirstName;
        private System.Windows.Forms.Label lblFirstName;
        private System.Windows.Forms.RadioButton rdoHeadFemale;
        private System.Windows.Forms.RadioButton rdoHeadMale;
        private System.Windows.Forms.CheckBox chkSpouse;
        private CtlSSTextBox txtFirstNameSpouse;
        private System.Windows.Forms.Label lblChildren;
        private System.Windows.Forms.RadioButton rdoBirthDate;
        private System.Windows.Forms.RadioButton rdoAge;
        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.Label lblContact;
        private CtlSSTextBox txtAddress1;
        private CtlSSTextBox txtAddress2;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblCity;
        private CtlSSTextBox txtState;
        private CtlSSTextBox txtZipCode;
        private CtlSSTextBox txtCountry;
        private System.Windows.Forms.Label lblCountry;
        private CtlSSTextBox txtPhoneNumber;
        private CtlSSButton btnNote;
        private System.Windows.Forms.Label lblPhone;
        private CtlSSTextBox txtEmail;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Panel pnlMorF;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblAgeInstructions;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label lblZipCode;
        private CtlSSComboList cboCity;

        #endregion

        public frmU_VisitorQuickAdd()
        {
            InitializeComponent();
        }

        private void frmU_VisitorQuickAdd_Load(object sender, System.EventArgs e)
        {
            Setup_UI();
        }

        public void DimTheForm(bool bDimTheForm)
        {
        }

        public void DoCombo_EditButtonClicked(object sender, System.EventArgs e)
        {
            try
            {
                mbDimTheForm = !mbDimTheForm;
                DimTheForm(mbDimTheForm);
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        public void DoComboBox_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (((CtlSSComboList)sender).Name == "cboCity")
                {
                    SetDataChangedFlag(true);
                }
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        public void SetDataChangedFlag(bool bValue)
        {
            if (!mbIsDisplayingData)
            {
                if (bValue)
                {
                    // If a change in the data has been made, then make the save icons red and activate the save button.
                    btnSave.Image = Properties.Resources.Save_16x;
                    mbDataHasChanged = true;
                }
                else
                {
                    // If NO change in the data has been made.  Either the form initially loaded or was saved and changes were undone.
                    btnSave.Image = Properties.Resources.Save_16x;
                    mbDataHasChanged = false;
                }
            }
        }

        public void Setup_UI()
        {
            WireUpEventHandlers();

            cboCity.ComboID = SS_Combo.City_UserDefined;
            cboCity.Text_MaxLength = 25;
            try
            {
                using (var cnn = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    cboCity.PopulateComboOptions(cnn, true);
                }
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        public bool ValidateData(System.Data.OleDb.OleDbConnection cnn, System.Data.OleDb.OleDbTransaction trx)
        {
            try
            {
                if (txtLastName.Text.IsBlankEmptyOrWhiteSpace())
                {  // Stop saving.
                    SS_Messaging.DisplayInfoMsg("Please fill in this person's last name.", SS_Messaging.Msg_CannotContinue);
                    return false;
                }
                if (txtFirstName.Text.IsBlankEmptyOrWhiteSpace())
                {  // Stop saving.
                    SS_Messaging.DisplayInfoMsg("Please fill in this person's first name.", SS_Messaging.Msg_CannotContinue);
                    return false;
                }
                if (chkSpouse.Checked && txtFirstNameSpouse.Text.IsBlankEmptyOrWhiteSpace())
                {  // Stop saving.
                    SS_Messaging.DisplayInfoMsg("Please fill in the spouse name, or else uncheck the Spouse box.", SS_Messaging.Msg_CannotContinue);
                    return false;
                }

                // Check to see if there's already anyone in Membership with the same name.
                var strSQL = "SELECT p.LastName, p.FirstName, p.MiddleName, h.HouseholdName " + "FROM " + SS_DB.T_People + " AS p INNER JOIN " + SS_DB.T_Households + " AS h ON p.HouseID = h.HouseID " + "WHERE p.LastName = @LastName AND (p.FirstName = @FirstName OR p.PreferredName = @FirstName) AND p.HouseholdPosition BETWEEN 1 AND 4";
                var dbcomTest = new System.Data.OleDb.OleDbCommand(strSQL, cnn, trx);
                dbcomTest.Parameters.AddWithValue("@LastName", txtLastName.Text.Trim());
                dbcomTest.Parameters.AddWithValue("@FirstName", txtFirstName.Text.Trim());
                var lstHouseholds = new System.Collections.Generic.List<string>();
                using (var dreader = dbcomTest.ExecuteReader())
                {
                    while (dreader.Read())
                        lstHouseholds.Add(dreader["HouseholdName"].ToString());
                }
                var sbMsg = new System.Text.StringBuilder();
                sbMsg.Append("You already have someone in Membership with the name " + SS_DB.QuoteIt(txtFirstName.Text + " " + txtLastName.Text) + ".\n\nHouseholds:");
                foreach (var strItem in lstHouseholds)
                    sbMsg.Append("\n" + strItem);
                sbMsg.Append("\n\nAre you sure you wish to continue adding this visitor?");
                if (lstHouseholds.Count > 0 && !SS_Messaging.DisplaySanityCheckMsg(sbMsg.ToString(), "Are you sure...?", System.Windows.Forms.MessageBoxDefaultButton.Button2))
                {  // Stop saving.
                    return false;
                }

                return true;
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }

        public bool SaveData(System.Data.OleDb.OleDbConnection cnn, System.Data.OleDb.OleDbTransaction trx)
        {
            try
            {
                var lstNames = new System.Collections.Generic.List<string>();

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // Transfer the data objects to the clases and save them.
                var clsAddr = new Cls_Addresses();
                var clsPerson = new Cls_Person();
                var clsNote = new Cls_Note();

                clsAddr.Line1 = txtAddress1.Text.TrimSpacesOrNull();
                clsAddr.Line2 = txtAddress2.Text.TrimSpacesOrNull();
                clsAddr.City = cboCity.ComboBoxText.TrimSpacesOrNull();
                clsAddr.State = txtState.Text.TrimSpacesOrNull();
                clsAddr.PostalCode = txtZipCode.Text.TrimSpacesOrNull();
                clsAddr.NameOfCounty = txtCountry.Text.TrimSpacesOrNull();
                clsAddr.Phone1 = txtPhoneNumber.Text.TrimSpacesOrNull();
                if (!clsAddr.Line1.IsBlankEmptyOrWhiteSpace() || !clsAddr.Line2.IsBlankEmptyOrWhiteSpace() || !clsAddr.City.IsBlankEmptyOrWhiteSpace() || !clsAddr.State.IsBlankEmptyOrWhiteSpace() || !clsAddr.PostalCode.IsBlankEmptyOrWhiteSpace() || !clsAddr.Country.IsBlankEmptyOrWhiteSpace() || !clsAddr.Phone1.IsBlankEmptyOrWhiteSpace())
                {
                    clsHousehold.PrimaryAddressID = clsAddr.DB_Insert(cnn, true, trx);
                    clsHousehold.MailingAddressID = clsHousehold.PrimaryAddressID;
                }

                clsHousehold.HouseholdName = txtLastName.Text.TrimSpacesOrNull();
                clsNote.Note = txtNote.Text.TrimSpacesOrNull();
                if (!clsNote.Note.IsBlankEmptyOrWhiteSpace())
                {
                    clsHousehold.NoteID = clsNote.DB_Insert(cnn, true, trx);
                }

                clsHousehold.Salutation = txtFirstName.Text.TrimSpacesOrNull();
                clsHousehold.AddresseeStyle1 = txtFirstName.Text.TrimSpacesOrNull();
                if (!txtFirstNameSpouse.Text.IsBlankEmptyOrWhiteSpace())
                {
                    clsHousehold.Salutation += " & " + txtFirstNameSpouse.Text.Trim();
                    clsHousehold.AddresseeStyle1 += " & " + txtFirstNameSpouse.Text.Trim();
                }
                clsHousehold.AddresseeStyle1 += " " + txtLastName.Text;
                clsHousehold.AddresseeStyle1 = clsHousehold.AddresseeStyle1.Length > 35 ? txtLastName.Text.Trim() + " Household" : clsHousehold.AddresseeStyle1;
                clsHousehold.IDType = 0;
                clsHousehold.HouseholdType = "Visitor";
                // If a phone number has been entered, set the Primary Phone Source, since this was filled in the address record.
                if (!txtPhoneNumber.Text.IsBlankEmptyOrWhiteSpace())
                {
                    clsHousehold.PrimaryPhoneSourceID = clsHousehold.PrimaryAddressID;
                }

                clsHousehold.EmailAddress = txtEmail.Text.TrimSpacesOrNull();
                int iHouseID = clsHousehold.DB_Insert(cnn, true, trx);
                HouseIDAdded = iHouseID;
                // The address was saved before its household: it gets its owner now, as the household editor gives it.
                if (clsHousehold.PrimaryAddressID > 0)
                {
                    clsAddr.SourceHouseID = iHouseID;
                    clsAddr.DB_Update(cnn, clsHousehold.PrimaryAddressID, trx);
                }

                // Save the head
                clsPerson.HouseID = iHouseID;
                clsPerson.LastName = txtLastName.Text.TrimSpacesOrNull();
                clsPerson.FirstName = txtFirstName.Text.TrimSpacesOrNull();
                clsPerson.Sex = rdoHeadMale.Checked ? "M" : "F";
                clsPerson.IsMember = false;
                clsPerson.HouseholdPosition = 1;    // Head 
                clsPerson.ChurchParticipation = "Visitor";
                clsPerson.Salutation = txtFirstName.Text.TrimSpacesOrNull();
                clsPerson.MembershipCode = 4; // Visitor
                clsPerson.MaritalStatus = chkSpouse.Checked ? "Married" : "Single";
                clsPerson.SpouseName = chkSpouse.Checked && !txtFirstNameSpouse.Text.IsBlankEmptyOrWhiteSpace() ? txtFirstNameSpouse.Text.TrimSpacesOrNull() : null;
                lstNames.Add(clsPerson.FirstName);
                // Can't do primary phone # as a direct entry from this form, because it's in the address record stitched to the head of the household.  So, it won't be populated in added person records.
                clsPerson.DB_Insert(cnn, true, trx);

                // Save the spouse
                if (chkSpouse.Checked)
                {
                    clsPerson.InitializeClassMembers();
                    clsPerson.HouseID = iHouseID;
                    clsPerson.FirstName = txtFirstNameSpouse.Text.Trim();
                    clsPerson.LastName = txtLastName.Text.Trim();
                    clsPerson.HouseholdPosition = 2;    // Spouse
                    clsPerson.Salutation = txtFirstNameSpouse.Text.Trim();
                    clsPerson.Sex = rdoHeadMale.Checked ? "F" : "M";
                    clsPerson.IsMember = false;
                    clsPerson.ChurchParticipation = "Visitor";
                    clsPerson.MembershipCode = 4; // Visitor
                    clsPerson.MaritalStatus = "Married";
                    clsPerson.SpouseName = txtFirstName.Text.Trim();
                    lstNames.Add(clsPerson.FirstName);
                    clsPerson.DB_Insert(cnn, false, trx);
                }

                // Save the children
                var bSkipThis = false;
                var lstAges = new System.Collections.Generic.List<int>();
                foreach (System.Windows.Forms.Control ctlAttendee in pnlChildren.Controls)
                {
                    if (ctlAttendee is System.Windows.Forms.Panel)
                    {
                        clsPerson.InitializeClassMembers();
                        foreach (object ctlInPanel in ctlAttendee.Controls)
                        {
                            if (ctlInPanel is CtlSSTextBox)
                            {
                                var txtBox = (CtlSSTextBox)ctlInPanel;
                                if (txtBox.Name.Contains("FirstName"))
                                {
                                    if (!txtBox.Text.IsBlankEmptyOrWhiteSpace())
                                    {
                                        clsPerson.FirstName = txtBox.Text.Trim();
                                        clsPerson.Salutation = txtBox.Text.Trim();
                                    }
                                    else
                                    {   // If a child's name has not been completed, skip this entry.
                                        bSkipThis = true;
                                        break;
                                    }
                                }
                                else if (txtBox.Name.Contains("Age"))
                                {
                                    if (!txtBox.Text.IsBlankEmptyOrWhiteSpace())
                                        lstAges.Add(int.Parse(txtBox.Text.Trim()));
                                }
                            }
                            else if (ctlInPanel is System.Windows.Forms.RadioButton)
                            {
                                var rdoButton = (System.Windows.Forms.RadioButton)ctlInPanel;
                                if (rdoButton.Name.Contains("Male"))
                                {
                                    clsPerson.Sex = rdoButton.Checked ? "M" : "F";
                                }
                            }
                            else if (ctlInPanel is CtlSSDateBox)
                            {
                                var ctlDateBox = (CtlSSDateBox)ctlInPanel;
                                if (ctlDateBox.DateBoxText.IsDate())
                                {
                                    clsPerson.BirthDate = System.DateTime.Parse(ctlDateBox.DateBoxText);
                                }
                            }
                        }
                        if (!bSkipThis)
                        {
                            clsPerson.HouseID = iHouseID;
                            clsPerson.LastName = txtLastName.Text.Trim();
                            clsPerson.HouseholdPosition = 3;    // Child
                            clsPerson.IsMember = false;
                            clsPerson.ChurchParticipation = "Visitor";
                            clsPerson.MembershipCode = 4; // Visitor
                            clsPerson.MaritalStatus = "Single";
                            lstNames.Add(clsPerson.FirstName);

                            clsPerson.DB_Insert(cnn, false, trx);
                        }
                        bSkipThis = false;

                    }
                }

                // Save the household note
                if (clsHousehold.NoteID > 0 && lstAges.Count > 0)
                    clsNote.Note += "\n\n";
                var sbNote = new System.Text.StringBuilder();
                sbNote.Append("Age of Children as of " + System.DateTime.Now.ToShortDateString() + ": ");
                var bFirst = true;
                lstAges.Sort();
                foreach (var intAge in lstAges)
                {
                    if (bFirst)
                    {
                        sbNote.Append(intAge.ToString());
                        bFirst = false;
                    }
                    else
                    {
                        sbNote.Append(", " + intAge.ToString());
                    }
                }
                if (lstAges.Count > 0)
                    clsNote.Note += sbNote.ToString();
                if (clsNote.Note is object)
                {
                    if (clsHousehold.NoteID > 0)
                    {
                        clsNote.DB_Update(cnn, clsHousehold.NoteID, trx);
                    }
                    else
                    {
                        clsHousehold.NoteID = clsNote.DB_Insert(cnn, true, trx);
                        clsHousehold.DB_Update(cnn, iHouseID, trx);
                    }
                }

                clsAddr.Dispose();
                clsPerson.Dispose();
                clsNote.Dispose();
                clsHousehold.Dispose();

                // Record the action in an audit log
                foreach (var strName in lstNames)
                {
                    SS_Security.InsertAuditLogEntry(cnn, "A", "Added quick visitor attendance records for " + strName + " " + txtLastName.Text, System.Reflection.MethodBase.GetCurrentMethod().Name, trx);
                }

                trx.Commit();
                return true;
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            using (var cnn = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                var trx = cnn.BeginTransaction();
                if (ValidateData(cnn, trx))
                {
                    if (SaveData(cnn, trx))
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
        }

        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_U_VisitorQuickAdd, false);
        }

        private void btnNote_Click(object sender, System.EventArgs e)
        {
            clsHousehold.NoteID = SS_UI.ShowNoteForm(this, clsHousehold.NoteID, ref btnNote, 0);
        }

        private void rdoAge_CheckedChanged(object sender, System.EventArgs e)
        {
            bool bAge = rdoAge.Checked;
            foreach (System.Windows.Forms.Control ctlAttendee in pnlChildren.Controls)
            {
                if (ctlAttendee is System.Windows.Forms.Panel)
                {
                    foreach (object ctlInPanel in ctlAttendee.Controls)
                    {
                        if (ctlInPanel is CtlSSDateBox)
                        {
                            var ctlDate = (CtlSSDateBox)ctlInPanel;
                            // Show either the birth date or age, depending on the radio button choice.
                            ctlDate.Visible = bAge ? false : true;
                        }
                        else if (ctlInPanel is CtlSSTextBox)
                        {
                            var txtAge = (CtlSSTextBox)ctlInPanel;
                            if (txtAge.Name.Contains("Age"))
                            {
                                txtAge.Visible = bAge;
                            }
                        }
                    }
                }
            }
        }

    


        private void txtFirstNameSpouse_TextChanged(object sender, System.EventArgs e)
        {
            // Check the Spouse box or uncheck it, depending on whether the textbox has text.
            chkSpouse.Checked = txtFirstNameSpouse.TextLength > 0 ? true : false;
        }

        #region UI Movement Event Handlers

        private void lblHeader_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            mbMouseIsDown = true;
            mptLastLocation = e.Location;
        }

        private void lblHeader_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            mbMouseIsDown = false;
        }

        private void lblHeader_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (mbMouseIsDown)
            {
                Location = new System.Drawing.Point(Location.X - mptLastLocation.X + e.X, Location.Y - mptLastLocation.Y + e.Y);
                Update();
            }
        }
        #endregion

        public void WireUpEventHandlers()
        {
            cboCity.ComboBox_TextChanged += new System.EventHandler(DoComboBox_TextChanged);
            cboCity.ComboBox_EditButtonClicked += new System.EventHandler(DoCombo_EditButtonClicked);
        }

        private void ctlDateChildEntry1_Load(object sender, System.EventArgs e)
        {

        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {

        }


        private void txtLastName_TextChanged(object sender, System.EventArgs e)
        {
            SetDataChangedFlag(true);
        }


        private void txtFirstName_TextChanged(object sender, System.EventArgs e)
        {
            SetDataChangedFlag(true);
        }

        private void btnCancel_Click_1(object sender, System.EventArgs e)
        {
            if (mbDataHasChanged)
            {
                if (SS_Messaging.DoYouWantToDiscardChanges())
                {
                    DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
                else
                {
                    DialogResult = System.Windows.Forms.DialogResult.None;
                }
            }
        }

        // Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            pnlChildren = new System.Windows.Forms.Panel();
            pnlChildrenEntry9 = new System.Windows.Forms.Panel();
            txtChildEntry9Age = new CtlSSTextBox();
            rdoChildEntry9Female = new System.Windows.Forms.RadioButton();
            rdoChildEntry9Male = new System.Windows.Forms.RadioButton();
            txtChildEntry9FirstName = new CtlSSTextBox();
            lblChildEntry9Header = new System.Windows.Forms.Label();
            ctlDateChildEntry9 = new CtlSSDateBox();
            pnlChildrenEntry8 = new System.Windows.Forms.Panel();
            txtChildEntry8Age = new CtlSSTextBox();
            rdoChildEntry8Female = new System.Windows.Forms.RadioButton();
            rdoChildEntry8Male = new System.Windows.Forms.RadioButton();
            txtChildEntry8FirstName = new CtlSSTextBox();
            lblChildEntry8Header = new System.Windows.Forms.Label();
            ctlDateChildEntry8 = new CtlSSDateBox();
            pnlChildrenEntry7 = new System.Windows.Forms.Panel();
            txtChildEntry7Age = new CtlSSTextBox();
            rdoChildEntry7Female = new System.Windows.Forms.RadioButton();
            rdoChildEntry7Male = new System.Windows.Forms.RadioButton();
            txtChildEntry7FirstName = new CtlSSTextBox();
            lblChildEntry7Header = new System.Windows.Forms.Label();
            ctlDateChildEntry7 = new CtlSSDateBox();
            pnlChildrenEntry6 = new System.Windows.Forms.Panel();
            txtChildEntry6Age = new CtlSSTextBox();
            rdoChildEntry6Female = new System.Windows.Forms.RadioButton();
            rdoChildEntry6Male = new System.Windows.Forms.RadioButton();
            txtChildEntry6FirstName = new CtlSSTextBox();
            lblChildEntry6Header = new System.Windows.Forms.Label();
            ctlDateChildEntry6 = new CtlSSDateBox();
            pnlChildrenEntry5 = new System.Windows.Forms.Panel();
            txtChildEntry5Age = new CtlSSTextBox();
            rdoChildEntry5Female = new System.Windows.Forms.RadioButton();
            rdoChildEntry5Male = new System.Windows.Forms.RadioButton();
            txtChildEntry5FirstName = new CtlSSTextBox();
            lblChildEntry5Header = new System.Windows.Forms.Label();
            ctlDateChildEntry5 = new CtlSSDateBox();
            pnlChildrenEntry4 = new System.Windows.Forms.Panel();
            txtChildEntry4Age = new CtlSSTextBox();
            rdoChildEntry4Female = new System.Windows.Forms.RadioButton();
            rdoChildEntry4Male = new System.Windows.Forms.RadioButton();
            txtChildEntry4FirstName = new CtlSSTextBox();
            lblChildEntry4Header = new System.Windows.Forms.Label();
            ctlDateChildEntry4 = new CtlSSDateBox();
            pnlChildrenEntry3 = new System.Windows.Forms.Panel();
            txtChildEntry3Age = new CtlSSTextBox();
            rdoChildEntry3Female = new System.Windows.Forms.RadioButton();
            rdoChildEntry3Male = new System.Windows.Forms.RadioButton();
            txtChildEntry3FirstName = new CtlSSTextBox();
            lblChildEntry3Header = new System.Windows.Forms.Label();
            ctlDateChildEntry3 = new CtlSSDateBox();
            pnlChildrenEntry2 = new System.Windows.Forms.Panel();
            txtChildEntry2Age = new CtlSSTextBox();
            rdoChildEntry2Female = new System.Windows.Forms.RadioButton();
            rdoChildEntry2Male = new System.Windows.Forms.RadioButton();
            txtChildEntry2FirstName = new CtlSSTextBox();
            lblChildEntry2Header = new System.Windows.Forms.Label();
            ctlDateChildEntry2 = new CtlSSDateBox();
            pnlChildrenEntry1 = new System.Windows.Forms.Panel();
            txtChildEntry1Age = new CtlSSTextBox();
            rdoChildEntry1Female = new System.Windows.Forms.RadioButton();
            rdoChildEntry1Male = new System.Windows.Forms.RadioButton();
            txtChildEntry1FirstName = new CtlSSTextBox();
            lblChildEntry1Header = new System.Windows.Forms.Label();
            ctlDateChildEntry1 = new CtlSSDateBox();
            lblHeader = new System.Windows.Forms.Label();
            lblLastName = new System.Windows.Forms.Label();
            lblFirstName = new System.Windows.Forms.Label();
            rdoHeadFemale = new System.Windows.Forms.RadioButton();
            rdoHeadMale = new System.Windows.Forms.RadioButton();
            chkSpouse = new System.Windows.Forms.CheckBox();
            lblChildren = new System.Windows.Forms.Label();
            rdoBirthDate = new System.Windows.Forms.RadioButton();
            rdoAge = new System.Windows.Forms.RadioButton();
            label1 = new System.Windows.Forms.Label();
            lblContact = new System.Windows.Forms.Label();
            lblAddress = new System.Windows.Forms.Label();
            lblCity = new System.Windows.Forms.Label();
            lblCountry = new System.Windows.Forms.Label();
            lblPhone = new System.Windows.Forms.Label();
            lblEmail = new System.Windows.Forms.Label();
            pnlMorF = new System.Windows.Forms.Panel();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            lblAgeInstructions = new System.Windows.Forms.Label();
            txtNote = new System.Windows.Forms.TextBox();
            lblNotes = new System.Windows.Forms.Label();
            lblState = new System.Windows.Forms.Label();
            lblZipCode = new System.Windows.Forms.Label();
            cboCity = new CtlSSComboList();
            txtEmail = new CtlSSTextBox();
            btnNote = new CtlSSButton();
            txtPhoneNumber = new CtlSSTextBox();
            txtCountry = new CtlSSTextBox();
            txtZipCode = new CtlSSTextBox();
            txtState = new CtlSSTextBox();
            txtAddress2 = new CtlSSTextBox();
            txtAddress1 = new CtlSSTextBox();
            txtFirstNameSpouse = new CtlSSTextBox();
            txtFirstName = new CtlSSTextBox();
            txtLastName = new CtlSSTextBox();
            btnHelp = new CtlSSButton();
            btnCancel = new CtlSSButton();
            btnSave = new CtlSSButton();
            pnlChildren.SuspendLayout();
            pnlChildrenEntry9.SuspendLayout();
            pnlChildrenEntry8.SuspendLayout();
            pnlChildrenEntry7.SuspendLayout();
            pnlChildrenEntry6.SuspendLayout();
            pnlChildrenEntry5.SuspendLayout();
            pnlChildrenEntry4.SuspendLayout();
            pnlChildrenEntry3.SuspendLayout();
            pnlChildrenEntry2.SuspendLayout();
            pnlChildrenEntry1.SuspendLayout();
            pnlMorF.SuspendLayout();
            SuspendLayout();
            // 
            // pnlChildren
            // 
            pnlChildren.AutoScroll = true;
            pnlChildren.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlChildren.Controls.Add(pnlChildrenEntry9);
            pnlChildren.Controls.Add(pnlChildrenEntry8);
            pnlChildren.Controls.Add(pnlChildrenEntry7);
            pnlChildren.Controls.Add(pnlChildrenEntry6);
            pnlChildren.Controls.Add(pnlChildrenEntry5);
            pnlChildren.Controls.Add(pnlChildrenEntry4);
            pnlChildren.Controls.Add(pnlChildrenEntry3);
            pnlChildren.Controls.Add(pnlChildrenEntry2);
            pnlChildren.Controls.Add(pnlChildrenEntry1);
            pnlChildren.Location = new System.Drawing.Point(31, 178);
            pnlChildren.Name = "pnlChildren";
            pnlChildren.Size = new System.Drawing.Size(509, 130);
            pnlChildren.TabIndex = 12;
            // 
            // pnlChildrenEntry9
            // 
            pnlChildrenEntry9.Controls.Add(txtChildEntry9Age);
            pnlChildrenEntry9.Controls.Add(rdoChildEntry9Female);
            pnlChildrenEntry9.Controls.Add(rdoChildEntry9Male);
            pnlChildrenEntry9.Controls.Add(txtChildEntry9FirstName);
            pnlChildrenEntry9.Controls.Add(lblChildEntry9Header);
            pnlChildrenEntry9.Controls.Add(ctlDateChildEntry9);
            pnlChildrenEntry9.Dock = System.Windows.Forms.DockStyle.Top;
            pnlChildrenEntry9.Location = new System.Drawing.Point(0, 344);
            pnlChildrenEntry9.Name = "pnlChildrenEntry9";
            pnlChildrenEntry9.Size = new System.Drawing.Size(490, 43);
            pnlChildrenEntry9.TabIndex = 0;
            // 
            // txtChildEntry9Age
            // 
            txtChildEntry9Age.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtChildEntry9Age.Location = new System.Drawing.Point(343, 10);
            txtChildEntry9Age.MaxLength = 3;
            txtChildEntry9Age.Name = "txtChildEntry9Age";
            txtChildEntry9Age.Size = new System.Drawing.Size(35, 22);
            txtChildEntry9Age.TabIndex = 0;
            txtChildEntry9Age.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // rdoChildEntry9Female
            // 
            rdoChildEntry9Female.AutoSize = true;
            rdoChildEntry9Female.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdoChildEntry9Female.Location = new System.Drawing.Point(252, 11);
            rdoChildEntry9Female.Name = "rdoChildEntry9Female";
            rdoChildEntry9Female.Size = new System.Drawing.Size(72, 20);
            rdoChildEntry9Female.TabIndex = 3;
            rdoChildEntry9Female.Text = "Female";
            rdoChildEntry9Female.UseVisualStyleBackColor = true;
            // 
            // rdoChildEntry9Male
            // 
            rdoChildEntry9Male.AutoSize = true;
            rdoChildEntry9Male.Checked = true;
            rdoChildEntry9Male.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdoChildEntry9Male.Location = new System.Drawing.Point(191, 11);
            rdoChildEntry9Male.Name = "rdoChildEntry9Male";
            rdoChildEntry9Male.Size = new System.Drawing.Size(56, 20);
            rdoChildEntry9Male.TabIndex = 2;
            rdoChildEntry9Male.TabStop = true;
            rdoChildEntry9Male.Text = "Male";
            rdoChildEntry9Male.UseVisualStyleBackColor = true;
            // 
            // txtChildEntry9FirstName
            // 
            txtChildEntry9FirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtChildEntry9FirstName.Location = new System.Drawing.Point(28, 10);
            txtChildEntry9FirstName.MaxLength = 15;
            txtChildEntry9FirstName.Name = "txtChildEntry9FirstName";
            txtChildEntry9FirstName.Size = new System.Drawing.Size(138, 22);
            txtChildEntry9FirstName.TabIndex = 1;
            txtChildEntry9FirstName.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblChildEntry9Header
            // 
            lblChildEntry9Header.AutoSize = true;
            lblChildEntry9Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblChildEntry9Header.Location = new System.Drawing.Point(7, 12);
            lblChildEntry9Header.Name = "lblChildEntry9Header";
            lblChildEntry9Header.Size = new System.Drawing.Size(15, 16);
            lblChildEntry9Header.TabIndex = 0;
            lblChildEntry9Header.Text = "9";
            // 
            // ctlDateChildEntry9
            // 
            ctlDateChildEntry9.AllowSpecialDateFormatting = false;
            ctlDateChildEntry9.BackColor = System.Drawing.Color.Transparent;
            ctlDateChildEntry9.DateBoxText = "";
            ctlDateChildEntry9.DateToggleState = 0;
            ctlDateChildEntry9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ctlDateChildEntry9.Location = new System.Drawing.Point(343, 10);
            ctlDateChildEntry9.Margin = new System.Windows.Forms.Padding(4);
            ctlDateChildEntry9.Name = "ctlDateChildEntry9";
            ctlDateChildEntry9.Size = new System.Drawing.Size(106, 22);
            ctlDateChildEntry9.TabIndex = 5;
            ctlDateChildEntry9.Visible = false;
            // 
            // pnlChildrenEntry8
            // 
            pnlChildrenEntry8.Controls.Add(txtChildEntry8Age);
            pnlChildrenEntry8.Controls.Add(rdoChildEntry8Female);
            pnlChildrenEntry8.Controls.Add(rdoChildEntry8Male);
            pnlChildrenEntry8.Controls.Add(txtChildEntry8FirstName);
            pnlChildrenEntry8.Controls.Add(lblChildEntry8Header);
            pnlChildrenEntry8.Controls.Add(ctlDateChildEntry8);
            pnlChildrenEntry8.Dock = System.Windows.Forms.DockStyle.Top;
            pnlChildrenEntry8.Location = new System.Drawing.Point(0, 301);
            pnlChildrenEntry8.Name = "pnlChildrenEntry8";
            pnlChildrenEntry8.Size = new System.Drawing.Size(490, 43);
            pnlChildrenEntry8.TabIndex = 8;
            // 
            // txtChildEntry8Age
            // 
            txtChildEntry8Age.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtChildEntry8Age.Location = new System.Drawing.Point(343, 10);
            txtChildEntry8Age.MaxLength = 3;
            txtChildEntry8Age.Name = "txtChildEntry8Age";
            txtChildEntry8Age.Size = new System.Drawing.Size(35, 22);
            txtChildEntry8Age.TabIndex = 0;
            txtChildEntry8Age.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // rdoChildEntry8Female
            // 
            rdoChildEntry8Female.AutoSize = true;
            rdoChildEntry8Female.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdoChildEntry8Female.Location = new System.Drawing.Point(252, 11);
            rdoChildEntry8Female.Name = "rdoChildEntry8Female";
            rdoChildEntry8Female.Size = new System.Drawing.Size(72, 20);
            rdoChildEntry8Female.TabIndex = 3;
            rdoChildEntry8Female.Text = "Female";
            rdoChildEntry8Female.UseVisualStyleBackColor = true;
            // 
            // rdoChildEntry8Male
            // 
            rdoChildEntry8Male.AutoSize = true;
            rdoChildEntry8Male.Checked = true;
            rdoChildEntry8Male.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdoChildEntry8Male.Location = new System.Drawing.Point(191, 11);
            rdoChildEntry8Male.Name = "rdoChildEntry8Male";
            rdoChildEntry8Male.Size = new System.Drawing.Size(56, 20);
            rdoChildEntry8Male.TabIndex = 2;
            rdoChildEntry8Male.TabStop = true;
            rdoChildEntry8Male.Text = "Male";
            rdoChildEntry8Male.UseVisualStyleBackColor = true;
            // 
            // txtChildEntry8FirstName
            // 
            txtChildEntry8FirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtChildEntry8FirstName.Location = new System.Drawing.Point(28, 10);
            txtChildEntry8FirstName.MaxLength = 15;
            txtChildEntry8FirstName.Name = "txtChildEntry8FirstName";
            txtChildEntry8FirstName.Size = new System.Drawing.Size(138, 22);
            txtChildEntry8FirstName.TabIndex = 1;
            txtChildEntry8FirstName.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblChildEntry8Header
            // 
            lblChildEntry8Header.AutoSize = true;
            lblChildEntry8Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblChildEntry8Header.Location = new System.Drawing.Point(7, 12);
            lblChildEntry8Header.Name = "lblChildEntry8Header";
            lblChildEntry8Header.Size = new System.Drawing.Size(15, 16);
            lblChildEntry8Header.TabIndex = 0;
            lblChildEntry8Header.Text = "8";
            // 
            // ctlDateChildEntry8
            // 
            ctlDateChildEntry8.AllowSpecialDateFormatting = false;
            ctlDateChildEntry8.BackColor = System.Drawing.Color.Transparent;
            ctlDateChildEntry8.DateBoxText = "";
            ctlDateChildEntry8.DateToggleState = 0;
            ctlDateChildEntry8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ctlDateChildEntry8.Location = new System.Drawing.Point(343, 10);
            ctlDateChildEntry8.Margin = new System.Windows.Forms.Padding(4);
            ctlDateChildEntry8.Name = "ctlDateChildEntry8";
            ctlDateChildEntry8.Size = new System.Drawing.Size(106, 22);
            ctlDateChildEntry8.TabIndex = 5;
            ctlDateChildEntry8.Visible = false;
            // 
            // pnlChildrenEntry7
            // 
            pnlChildrenEntry7.Controls.Add(txtChildEntry7Age);
            pnlChildrenEntry7.Controls.Add(rdoChildEntry7Female);
            pnlChildrenEntry7.Controls.Add(rdoChildEntry7Male);
            pnlChildrenEntry7.Controls.Add(txtChildEntry7FirstName);
            pnlChildrenEntry7.Controls.Add(lblChildEntry7Header);
            pnlChildrenEntry7.Controls.Add(ctlDateChildEntry7);
            pnlChildrenEntry7.Dock = System.Windows.Forms.DockStyle.Top;
            pnlChildrenEntry7.Location = new System.Drawing.Point(0, 258);
            pnlChildrenEntry7.Name = "pnlChildrenEntry7";
            pnlChildrenEntry7.Size = new System.Drawing.Size(490, 43);
            pnlChildrenEntry7.TabIndex = 7;
            // 
            // txtChildEntry7Age
            // 
            txtChildEntry7Age.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtChildEntry7Age.Location = new System.Drawing.Point(343, 10);
            txtChildEntry7Age.MaxLength = 3;
            txtChildEntry7Age.Name = "txtChildEntry7Age";
            txtChildEntry7Age.Size = new System.Drawing.Size(35, 22);
            txtChildEntry7Age.TabIndex = 1;
            txtChildEntry7Age.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // rdoChildEntry7Female
            // 
            rdoChildEntry7Female.AutoSize = true;
            rdoChildEntry7Female.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdoChildEntry7Female.Location = new System.Drawing.Point(252, 12);
            rdoChildEntry7Female.Name = "rdoChildEntry7Female";
            rdoChildEntry7Female.Size = new System.Drawing.Size(72, 20);
            rdoChildEntry7Female.TabIndex = 3;
            rdoChildEntry7Female.Text = "Female";
            rdoChildEntry7Female.UseVisualStyleBackColor = true;
            // 
            // rdoChildEntry7Male
            // 
            rdoChildEntry7Male.AutoSize = true;
            rdoChildEntry7Male.Checked = true;
            rdoChildEntry7Male.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdoChildEntry7Male.Location = new System.Drawing.Point(191, 11);
            rdoChildEntry7Male.Name = "rdoChildEntry7Male";
            rdoChildEntry7Male.Size = new System.Drawing.Size(56, 20);
            rdoChildEntry7Male.TabIndex = 2;
            rdoChildEntry7Male.TabStop = true;
            rdoChildEntry7Male.Text = "Male";
            rdoChildEntry7Male.UseVisualStyleBackColor = true;
            // 
            // txtChildEntry7FirstName
            // 
            txtChildEntry7FirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtChildEntry7FirstName.Location = new System.Drawing.Point(28, 10);
            txtChildEntry7FirstName.MaxLength = 15;
            txtChildEntry7FirstName.Name = "txtChildEntry7FirstName";
            txtChildEntry7FirstName.Size = new System.Drawing.Size(138, 22);
            txtChildEntry7FirstName.TabIndex = 1;
            txtChildEntry7FirstName.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblChildEntry7Header
            // 
            lblChildEntry7Header.AutoSize = true;
            lblChildEntry7Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblChildEntry7Header.Location = new System.Drawing.Point(7, 12);
            lblChildEntry7Header.Name = "lblChildEntry7Header";
            lblChildEntry7Header.Size = new System.Drawing.Size(15, 16);
            lblChildEntry7Header.TabIndex = 0;
            lblChildEntry7Header.Text = "7";
            // 
            // ctlDateChildEntry7
            // 
            ctlDateChildEntry7.AllowSpecialDateFormatting = false;
            ctlDateChildEntry7.BackColor = System.Drawing.Color.Transparent;
            ctlDateChildEntry7.DateBoxText = "";
            ctlDateChildEntry7.DateToggleState = 0;
            ctlDateChildEntry7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ctlDateChildEntry7.Location = new System.Drawing.Point(343, 10);
            ctlDateChildEntry7.Margin = new System.Windows.Forms.Padding(4);
            ctlDateChildEntry7.Name = "ctlDateChildEntry7";
            ctlDateChildEntry7.Size = new System.Drawing.Size(106, 22);
            ctlDateChildEntry7.TabIndex = 5;
            ctlDateChildEntry7.Visible = false;
            // 
            // pnlChildrenEntry6
            // 
            pnlChildrenEntry6.Controls.Add(txtChildEntry6Age);
            pnlChildrenEntry6.Controls.Add(rdoChildEntry6Female);
            pnlChildrenEntry6.Controls.Add(rdoChildEntry6Male);
            pnlChildrenEntry6.Controls.Add(txtChildEntry6FirstName);
            pnlChildrenEntry6.Controls.Add(lblChildEntry6Header);
            pnlChildrenEntry6.Controls.Add(ctlDateChildEntry6);
            pnlChildrenEntry6.Dock = System.Windows.Forms.DockStyle.Top;
            pnlChildrenEntry6.Location = new System.Drawing.Point(0, 215);
            pnlChildrenEntry6.Name = "pnlChildrenEntry6";
            pnlChildrenEntry6.Size = new System.Drawing.Size(490, 43);
            pnlChildrenEntry6.TabIndex = 6;
            // 
            // txtChildEntry6Age
            // 
            txtChildEntry6Age.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtChildEntry6Age.Location = new System.Drawing.Point(343, 10);
            txtChildEntry6Age.MaxLength = 3;
            txtChildEntry6Age.Name = "txtChildEntry6Age";
            txtChildEntry6Age.Size = new System.Drawing.Size(35, 22);
            txtChildEntry6Age.TabIndex = 61;
            txtChildEntry6Age.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // rdoChildEntry6Female
            // 
            rdoChildEntry6Female.AutoSize = true;
            rdoChildEntry6Female.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdoChildEntry6Female.Location = new System.Drawing.Point(252, 12);
            rdoChildEntry6Female.Name = "rdoChildEntry6Female";
            rdoChildEntry6Female.Size = new System.Drawing.Size(72, 20);
            rdoChildEntry6Female.TabIndex = 3;
            rdoChildEntry6Female.Text = "Female";
            rdoChildEntry6Female.UseVisualStyleBackColor = true;
            // 
            // rdoChildEntry6Male
            // 
            rdoChildEntry6Male.AutoSize = true;
            rdoChildEntry6Male.Checked = true;
            rdoChildEntry6Male.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdoChildEntry6Male.Location = new System.Drawing.Point(191, 12);
            rdoChildEntry6Male.Name = "rdoChildEntry6Male";
            rdoChildEntry6Male.Size = new System.Drawing.Size(56, 20);
            rdoChildEntry6Male.TabIndex = 2;
            rdoChildEntry6Male.TabStop = true;
            rdoChildEntry6Male.Text = "Male";
            rdoChildEntry6Male.UseVisualStyleBackColor = true;
            // 
            // txtChildEntry6FirstName
            // 
            txtChildEntry6FirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtChildEntry6FirstName.Location = new System.Drawing.Point(28, 10);
            txtChildEntry6FirstName.MaxLength = 15;
            txtChildEntry6FirstName.Name = "txtChildEntry6FirstName";
            txtChildEntry6FirstName.Size = new System.Drawing.Size(138, 22);
            txtChildEntry6FirstName.TabIndex = 1;
            txtChildEntry6FirstName.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblChildEntry6Header
            // 
            lblChildEntry6Header.AutoSize = true;
            lblChildEntry6Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblChildEntry6Header.Location = new System.Drawing.Point(7, 12);
            lblChildEntry6Header.Name = "lblChildEntry6Header";
            lblChildEntry6Header.Size = new System.Drawing.Size(15, 16);
            lblChildEntry6Header.TabIndex = 0;
            lblChildEntry6Header.Text = "6";
            // 
            // ctlDateChildEntry6
            // 
            ctlDateChildEntry6.AllowSpecialDateFormatting = false;
            ctlDateChildEntry6.BackColor = System.Drawing.Color.Transparent;
            ctlDateChildEntry6.DateBoxText = "";
            ctlDateChildEntry6.DateToggleState = 0;
            ctlDateChildEntry6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ctlDateChildEntry6.Location = new System.Drawing.Point(343, 10);
            ctlDateChildEntry6.Margin = new System.Windows.Forms.Padding(4);
            ctlDateChildEntry6.Name = "ctlDateChildEntry6";
            ctlDateChildEntry6.Size = new System.Drawing.Size(106, 22);
            ctlDateChildEntry6.TabIndex = 5;
            ctlDateChildEntry6.Visible = false;
            // 
            // pnlChildrenEntry5
            // 
            pnlChildrenEntry5.Controls.Add(txtChildEntry5Age);
            pnlChildrenEntry5.Controls.Add(rdoChildEntry5Female);
            pnlChildrenEntry5.Controls.Add(rdoChildEntry5Male);
            pnlChildrenEntry5.Controls.Add(txtChildEntry5FirstName);
            pnlChildrenEntry5.Controls.Add(lblChildEntry5Header);
            pnlChildrenEntry5.Controls.Add(ctlDateChildEntry5);
            pnlChildrenEntry5.Dock = System.Windows.Forms.DockStyle.Top;
            pnlChildrenEntry5.Location = new System.Drawing.Point(0, 172);
            pnlChildrenEntry5.Name = "pnlChildrenEntry5";
            pnlChildrenEntry5.Size = new System.Drawing.Size(490, 43);
            pnlChildrenEntry5.TabIndex = 5;
            // 
            // txtChildEntry5Age
            // 
            txtChildEntry5Age.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtChildEntry5Age.Location = new System.Drawing.Point(343, 10);
            txtChildEntry5Age.MaxLength = 3;
            txtChildEntry5Age.Name = "txtChildEntry5Age";
            txtChildEntry5Age.Size = new System.Drawing.Size(35, 22);
            txtChildEntry5Age.TabIndex = 61;
            txtChildEntry5Age.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // rdoChildEntry5Female
            // 
            rdoChildEntry5Female.AutoSize = true;
            rdoChildEntry5Female.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdoChildEntry5Female.Location = new System.Drawing.Point(252, 11);
            rdoChildEntry5Female.Name = "rdoChildEntry5Female";
            rdoChildEntry5Female.Size = new System.Drawing.Size(72, 20);
            rdoChildEntry5Female.TabIndex = 3;
            rdoChildEntry5Female.Text = "Female";
            rdoChildEntry5Female.UseVisualStyleBackColor = true;
            // 
            // rdoChildEntry5Male
            // 
            rdoChildEntry5Male.AutoSize = true;
            rdoChildEntry5Male.Checked = true;
            rdoChildEntry5Male.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdoChildEntry5Male.Location = new System.Drawing.Point(191, 11);
            rdoChildEntry5Male.Name = "rdoChildEntry5Male";
            rdoChildEntry5Male.Size = new System.Drawing.Size(56, 20);
            rdoChildEntry5Male.TabIndex = 2;
            rdoChildEntry5Male.TabStop = true;
            rdoChildEntry5Male.Text = "Male";
            rdoChildEntry5Male.UseVisualStyleBackColor = true;
            // 
            // txtChildEntry5FirstName
            // 
            txtChildEntry5FirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtChildEntry5FirstName.Location = new System.Drawing.Point(28, 10);
            txtChildEntry5FirstName.MaxLength = 15;
            txtChildEntry5FirstName.Name = "txtChildEntry5FirstName";
            txtChildEntry5FirstName.Size = new System.Drawing.Size(138, 22);
            txtChildEntry5FirstName.TabIndex = 1;
            txtChildEntry5FirstName.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblChildEntry5Header
            // 
            lblChildEntry5Header.AutoSize = true;
            lblChildEntry5Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblChildEntry5Header.Location = new System.Drawing.Point(7, 12);
            lblChildEntry5Header.Name = "lblChildEntry5Header";
            lblChildEntry5Header.Size = new System.Drawing.Size(15, 16);
            lblChildEntry5Header.TabIndex = 0;
            lblChildEntry5Header.Text = "5";
            // 
            // ctlDateChildEntry5
            // 
            ctlDateChildEntry5.AllowSpecialDateFormatting = false;
            ctlDateChildEntry5.BackColor = System.Drawing.Color.Transparent;
            ctlDateChildEntry5.DateBoxText = "";
            ctlDateChildEntry5.DateToggleState = 0;
            ctlDateChildEntry5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ctlDateChildEntry5.Location = new System.Drawing.Point(343, 10);
            ctlDateChildEntry5.Margin = new System.Windows.Forms.Padding(4);
            ctlDateChildEntry5.Name = "ctlDateChildEntry5";
            ctlDateChildEntry5.Size = new System.Drawing.Size(106, 22);
            ctlDateChildEntry5.TabIndex = 5;
            ctlDateChildEntry5.Visible = false;
            // 
            // pnlChildrenEntry4
            // 
            pnlChildrenEntry4.Controls.Add(txtChildEntry4Age);
            pnlChildrenEntry4.Controls.Add(rdoChildEntry4Female);
            pnlChildrenEntry4.Controls.Add(rdoChildEntry4Male);
            pnlChildrenEntry4.Controls.Add(txtChildEntry4FirstName);
            pnlChildrenEntry4.Controls.Add(lblChildEntry4Header);
            pnlChildrenEntry4.Controls.Add(ctlDateChildEntry4);
            pnlChildrenEntry4.Dock = System.Windows.Forms.DockStyle.Top;
            pnlChildrenEntry4.Location = new System.Drawing.Point(0, 129);
            pnlChildrenEntry4.Name = "pnlChildrenEntry4";
            pnlChildrenEntry4.Size = new System.Drawing.Size(490, 43);
            pnlChildrenEntry4.TabIndex = 4;
            // 
            // txtChildEntry4Age
            // 
            txtChildEntry4Age.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtChildEntry4Age.Location = new System.Drawing.Point(343, 10);
            txtChildEntry4Age.MaxLength = 3;
            txtChildEntry4Age.Name = "txtChildEntry4Age";
            txtChildEntry4Age.Size = new System.Drawing.Size(35, 22);
            txtChildEntry4Age.TabIndex = 61;
            txtChildEntry4Age.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // rdoChildEntry4Female
            // 
            rdoChildEntry4Female.AutoSize = true;
            rdoChildEntry4Female.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdoChildEntry4Female.Location = new System.Drawing.Point(252, 11);
            rdoChildEntry4Female.Name = "rdoChildEntry4Female";
            rdoChildEntry4Female.Size = new System.Drawing.Size(72, 20);
            rdoChildEntry4Female.TabIndex = 3;
            rdoChildEntry4Female.Text = "Female";
            rdoChildEntry4Female.UseVisualStyleBackColor = true;
            // 
            // rdoChildEntry4Male
            // 
            rdoChildEntry4Male.AutoSize = true;
            rdoChildEntry4Male.Checked = true;
            rdoChildEntry4Male.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdoChildEntry4Male.Location = new System.Drawing.Point(191, 11);
            rdoChildEntry4Male.Name = "rdoChildEntry4Male";
            rdoChildEntry4Male.Size = new System.Drawing.Size(56, 20);
            rdoChildEntry4Male.TabIndex = 2;
            rdoChildEntry4Male.TabStop = true;
            rdoChildEntry4Male.Text = "Male";
            rdoChildEntry4Male.UseVisualStyleBackColor = true;
            // 
            // txtChildEntry4FirstName
            // 
            txtChildEntry4FirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtChildEntry4FirstName.Location = new System.Drawing.Point(28, 10);
            txtChildEntry4FirstName.MaxLength = 15;
            txtChildEntry4FirstName.Name = "txtChildEntry4FirstName";
            txtChildEntry4FirstName.Size = new System.Drawing.Size(138, 22);
            txtChildEntry4FirstName.TabIndex = 1;
            txtChildEntry4FirstName.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblChildEntry4Header
            // 
            lblChildEntry4Header.AutoSize = true;
            lblChildEntry4Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblChildEntry4Header.Location = new System.Drawing.Point(7, 12);
            lblChildEntry4Header.Name = "lblChildEntry4Header";
            lblChildEntry4Header.Size = new System.Drawing.Size(15, 16);
            lblChildEntry4Header.TabIndex = 0;
            lblChildEntry4Header.Text = "4";
            // 
            // ctlDateChildEntry4
            // 
            ctlDateChildEntry4.AllowSpecialDateFormatting = false;
            ctlDateChildEntry4.BackColor = System.Drawing.Color.Transparent;
            ctlDateChildEntry4.DateBoxText = "";
            ctlDateChildEntry4.DateToggleState = 0;
            ctlDateChildEntry4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ctlDateChildEntry4.Location = new System.Drawing.Point(343, 10);
            ctlDateChildEntry4.Margin = new System.Windows.Forms.Padding(4);
            ctlDateChildEntry4.Name = "ctlDateChildEntry4";
            ctlDateChildEntry4.Size = new System.Drawing.Size(106, 22);
            ctlDateChildEntry4.TabIndex = 5;
            ctlDateChildEntry4.Visible = false;
            // 
            // pnlChildrenEntry3
            // 
            pnlChildrenEntry3.Controls.Add(txtChildEntry3Age);
            pnlChildrenEntry3.Controls.Add(rdoChildEntry3Female);
            pnlChildrenEntry3.Controls.Add(rdoChildEntry3Male);
            pnlChildrenEntry3.Controls.Add(txtChildEntry3FirstName);
            pnlChildrenEntry3.Controls.Add(lblChildEntry3Header);
            pnlChildrenEntry3.Controls.Add(ctlDateChildEntry3);
            pnlChildrenEntry3.Dock = System.Windows.Forms.DockStyle.Top;
            pnlChildrenEntry3.Location = new System.Drawing.Point(0, 86);
            pnlChildrenEntry3.Name = "pnlChildrenEntry3";
            pnlChildrenEntry3.Size = new System.Drawing.Size(490, 43);
            pnlChildrenEntry3.TabIndex = 2;
            // 
            // txtChildEntry3Age
            // 
            txtChildEntry3Age.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtChildEntry3Age.Location = new System.Drawing.Point(343, 10);
            txtChildEntry3Age.MaxLength = 3;
            txtChildEntry3Age.Name = "txtChildEntry3Age";
            txtChildEntry3Age.Size = new System.Drawing.Size(35, 22);
            txtChildEntry3Age.TabIndex = 61;
            txtChildEntry3Age.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // rdoChildEntry3Female
            // 
            rdoChildEntry3Female.AutoSize = true;
            rdoChildEntry3Female.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdoChildEntry3Female.Location = new System.Drawing.Point(252, 11);
            rdoChildEntry3Female.Name = "rdoChildEntry3Female";
            rdoChildEntry3Female.Size = new System.Drawing.Size(72, 20);
            rdoChildEntry3Female.TabIndex = 3;
            rdoChildEntry3Female.Text = "Female";
            rdoChildEntry3Female.UseVisualStyleBackColor = true;
            // 
            // rdoChildEntry3Male
            // 
            rdoChildEntry3Male.AutoSize = true;
            rdoChildEntry3Male.Checked = true;
            rdoChildEntry3Male.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdoChildEntry3Male.Location = new System.Drawing.Point(191, 11);
            rdoChildEntry3Male.Name = "rdoChildEntry3Male";
            rdoChildEntry3Male.Size = new System.Drawing.Size(56, 20);
            rdoChildEntry3Male.TabIndex = 2;
            rdoChildEntry3Male.TabStop = true;
            rdoChildEntry3Male.Text = "Male";
            rdoChildEntry3Male.UseVisualStyleBackColor = true;
            // 
            // txtChildEntry3FirstName
            // 
            txtChildEntry3FirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtChildEntry3FirstName.Location = new System.Drawing.Point(28, 10);
            txtChildEntry3FirstName.MaxLength = 15;
            txtChildEntry3FirstName.Name = "txtChildEntry3FirstName";
            txtChildEntry3FirstName.Size = new System.Drawing.Size(138, 22);
            txtChildEntry3FirstName.TabIndex = 1;
            txtChildEntry3FirstName.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblChildEntry3Header
            // 
            lblChildEntry3Header.AutoSize = true;
            lblChildEntry3Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblChildEntry3Header.Location = new System.Drawing.Point(7, 12);
            lblChildEntry3Header.Name = "lblChildEntry3Header";
            lblChildEntry3Header.Size = new System.Drawing.Size(15, 16);
            lblChildEntry3Header.TabIndex = 0;
            lblChildEntry3Header.Text = "3";
            // 
            // ctlDateChildEntry3
            // 
            ctlDateChildEntry3.AllowSpecialDateFormatting = false;
            ctlDateChildEntry3.BackColor = System.Drawing.Color.Transparent;
            ctlDateChildEntry3.DateBoxText = "";
            ctlDateChildEntry3.DateToggleState = 0;
            ctlDateChildEntry3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ctlDateChildEntry3.Location = new System.Drawing.Point(343, 10);
            ctlDateChildEntry3.Margin = new System.Windows.Forms.Padding(4);
            ctlDateChildEntry3.Name = "ctlDateChildEntry3";
            ctlDateChildEntry3.Size = new System.Drawing.Size(106, 22);
            ctlDateChildEntry3.TabIndex = 5;
            ctlDateChildEntry3.Visible = false;
            // 
            // pnlChildrenEntry2
            // 
            pnlChildrenEntry2.Controls.Add(txtChildEntry2Age);
            pnlChildrenEntry2.Controls.Add(rdoChildEntry2Female);
            pnlChildrenEntry2.Controls.Add(rdoChildEntry2Male);
            pnlChildrenEntry2.Controls.Add(txtChildEntry2FirstName);
            pnlChildrenEntry2.Controls.Add(lblChildEntry2Header);
            pnlChildrenEntry2.Controls.Add(ctlDateChildEntry2);
            pnlChildrenEntry2.Dock = System.Windows.Forms.DockStyle.Top;
            pnlChildrenEntry2.Location = new System.Drawing.Point(0, 43);
            pnlChildrenEntry2.Name = "pnlChildrenEntry2";
            pnlChildrenEntry2.Size = new System.Drawing.Size(490, 43);
            pnlChildrenEntry2.TabIndex = 1;
            // 
            // txtChildEntry2Age
            // 
            txtChildEntry2Age.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtChildEntry2Age.Location = new System.Drawing.Point(343, 10);
            txtChildEntry2Age.MaxLength = 3;
            txtChildEntry2Age.Name = "txtChildEntry2Age";
            txtChildEntry2Age.Size = new System.Drawing.Size(35, 22);
            txtChildEntry2Age.TabIndex = 61;
            txtChildEntry2Age.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // rdoChildEntry2Female
            // 
            rdoChildEntry2Female.AutoSize = true;
            rdoChildEntry2Female.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdoChildEntry2Female.Location = new System.Drawing.Point(252, 11);
            rdoChildEntry2Female.Name = "rdoChildEntry2Female";
            rdoChildEntry2Female.Size = new System.Drawing.Size(72, 20);
            rdoChildEntry2Female.TabIndex = 3;
            rdoChildEntry2Female.Text = "Female";
            rdoChildEntry2Female.UseVisualStyleBackColor = true;
            // 
            // rdoChildEntry2Male
            // 
            rdoChildEntry2Male.AutoSize = true;
            rdoChildEntry2Male.Checked = true;
            rdoChildEntry2Male.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdoChildEntry2Male.Location = new System.Drawing.Point(191, 11);
            rdoChildEntry2Male.Name = "rdoChildEntry2Male";
            rdoChildEntry2Male.Size = new System.Drawing.Size(56, 20);
            rdoChildEntry2Male.TabIndex = 2;
            rdoChildEntry2Male.TabStop = true;
            rdoChildEntry2Male.Text = "Male";
            rdoChildEntry2Male.UseVisualStyleBackColor = true;
            // 
            // txtChildEntry2FirstName
            // 
            txtChildEntry2FirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtChildEntry2FirstName.Location = new System.Drawing.Point(28, 10);
            txtChildEntry2FirstName.MaxLength = 15;
            txtChildEntry2FirstName.Name = "txtChildEntry2FirstName";
            txtChildEntry2FirstName.Size = new System.Drawing.Size(138, 22);
            txtChildEntry2FirstName.TabIndex = 1;
            txtChildEntry2FirstName.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblChildEntry2Header
            // 
            lblChildEntry2Header.AutoSize = true;
            lblChildEntry2Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblChildEntry2Header.Location = new System.Drawing.Point(7, 12);
            lblChildEntry2Header.Name = "lblChildEntry2Header";
            lblChildEntry2Header.Size = new System.Drawing.Size(15, 16);
            lblChildEntry2Header.TabIndex = 0;
            lblChildEntry2Header.Text = "2";
            // 
            // ctlDateChildEntry2
            // 
            ctlDateChildEntry2.AllowSpecialDateFormatting = false;
            ctlDateChildEntry2.BackColor = System.Drawing.Color.Transparent;
            ctlDateChildEntry2.DateBoxText = "";
            ctlDateChildEntry2.DateToggleState = 0;
            ctlDateChildEntry2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ctlDateChildEntry2.Location = new System.Drawing.Point(343, 10);
            ctlDateChildEntry2.Margin = new System.Windows.Forms.Padding(4);
            ctlDateChildEntry2.Name = "ctlDateChildEntry2";
            ctlDateChildEntry2.Size = new System.Drawing.Size(106, 22);
            ctlDateChildEntry2.TabIndex = 5;
            ctlDateChildEntry2.Visible = false;
            // 
            // pnlChildrenEntry1
            // 
            pnlChildrenEntry1.Controls.Add(txtChildEntry1Age);
            pnlChildrenEntry1.Controls.Add(rdoChildEntry1Female);
            pnlChildrenEntry1.Controls.Add(rdoChildEntry1Male);
            pnlChildrenEntry1.Controls.Add(txtChildEntry1FirstName);
            pnlChildrenEntry1.Controls.Add(lblChildEntry1Header);
            pnlChildrenEntry1.Controls.Add(ctlDateChildEntry1);
            pnlChildrenEntry1.Dock = System.Windows.Forms.DockStyle.Top;
            pnlChildrenEntry1.Location = new System.Drawing.Point(0, 0);
            pnlChildrenEntry1.Name = "pnlChildrenEntry1";
            pnlChildrenEntry1.Size = new System.Drawing.Size(490, 43);
            pnlChildrenEntry1.TabIndex = 0;
            // 
            // txtChildEntry1Age
            // 
            txtChildEntry1Age.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtChildEntry1Age.Location = new System.Drawing.Point(343, 10);
            txtChildEntry1Age.MaxLength = 3;
            txtChildEntry1Age.Name = "txtChildEntry1Age";
            txtChildEntry1Age.Size = new System.Drawing.Size(35, 22);
            txtChildEntry1Age.TabIndex = 4;
            txtChildEntry1Age.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // rdoChildEntry1Female
            // 
            rdoChildEntry1Female.AutoSize = true;
            rdoChildEntry1Female.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdoChildEntry1Female.Location = new System.Drawing.Point(252, 11);
            rdoChildEntry1Female.Name = "rdoChildEntry1Female";
            rdoChildEntry1Female.Size = new System.Drawing.Size(72, 20);
            rdoChildEntry1Female.TabIndex = 3;
            rdoChildEntry1Female.Text = "Female";
            rdoChildEntry1Female.UseVisualStyleBackColor = true;
            // 
            // rdoChildEntry1Male
            // 
            rdoChildEntry1Male.AutoSize = true;
            rdoChildEntry1Male.Checked = true;
            rdoChildEntry1Male.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdoChildEntry1Male.Location = new System.Drawing.Point(191, 11);
            rdoChildEntry1Male.Name = "rdoChildEntry1Male";
            rdoChildEntry1Male.Size = new System.Drawing.Size(56, 20);
            rdoChildEntry1Male.TabIndex = 2;
            rdoChildEntry1Male.TabStop = true;
            rdoChildEntry1Male.Text = "Male";
            rdoChildEntry1Male.UseVisualStyleBackColor = true;
            // 
            // txtChildEntry1FirstName
            // 
            txtChildEntry1FirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtChildEntry1FirstName.Location = new System.Drawing.Point(28, 10);
            txtChildEntry1FirstName.MaxLength = 15;
            txtChildEntry1FirstName.Name = "txtChildEntry1FirstName";
            txtChildEntry1FirstName.Size = new System.Drawing.Size(138, 22);
            txtChildEntry1FirstName.TabIndex = 1;
            txtChildEntry1FirstName.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblChildEntry1Header
            // 
            lblChildEntry1Header.AutoSize = true;
            lblChildEntry1Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblChildEntry1Header.Location = new System.Drawing.Point(7, 12);
            lblChildEntry1Header.Name = "lblChildEntry1Header";
            lblChildEntry1Header.Size = new System.Drawing.Size(15, 16);
            lblChildEntry1Header.TabIndex = 0;
            lblChildEntry1Header.Text = "1";
            // 
            // ctlDateChildEntry1
            // 
            ctlDateChildEntry1.AllowSpecialDateFormatting = false;
            ctlDateChildEntry1.BackColor = System.Drawing.Color.Transparent;
            ctlDateChildEntry1.DateBoxText = "";
            ctlDateChildEntry1.DateToggleState = 0;
            ctlDateChildEntry1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ctlDateChildEntry1.Location = new System.Drawing.Point(343, 10);
            ctlDateChildEntry1.Margin = new System.Windows.Forms.Padding(4);
            ctlDateChildEntry1.Name = "ctlDateChildEntry1";
            ctlDateChildEntry1.Size = new System.Drawing.Size(106, 22);
            ctlDateChildEntry1.TabIndex = 2;
            ctlDateChildEntry1.Visible = false;
            // 
            // lblHeader
            // 
            lblHeader.BackColor = System.Drawing.Color.Gold;
            lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblHeader.ForeColor = System.Drawing.Color.Black;
            lblHeader.Location = new System.Drawing.Point(0, 0);
            lblHeader.Name = "lblHeader";
            lblHeader.Size = new System.Drawing.Size(711, 29);
            lblHeader.TabIndex = 0;
            lblHeader.Text = "  Add a visitor";
            lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblHeader.MouseDown += lblHeader_MouseDown;
            lblHeader.MouseMove += lblHeader_MouseMove;
            lblHeader.MouseUp += lblHeader_MouseUp;
            // 
            // lblLastName
            // 
            lblLastName.AutoSize = true;
            lblLastName.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblLastName.ForeColor = System.Drawing.Color.Blue;
            lblLastName.Location = new System.Drawing.Point(31, 44);
            lblLastName.Name = "lblLastName";
            lblLastName.Size = new System.Drawing.Size(31, 14);
            lblLastName.TabIndex = 1;
            lblLastName.Text = "Last";
            // 
            // lblFirstName
            // 
            lblFirstName.AutoSize = true;
            lblFirstName.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblFirstName.ForeColor = System.Drawing.Color.Blue;
            lblFirstName.Location = new System.Drawing.Point(233, 44);
            lblFirstName.Name = "lblFirstName";
            lblFirstName.Size = new System.Drawing.Size(32, 14);
            lblFirstName.TabIndex = 3;
            lblFirstName.Text = "First";
            // 
            // rdoHeadFemale
            // 
            rdoHeadFemale.AutoSize = true;
            rdoHeadFemale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdoHeadFemale.Location = new System.Drawing.Point(71, 13);
            rdoHeadFemale.Name = "rdoHeadFemale";
            rdoHeadFemale.Size = new System.Drawing.Size(72, 20);
            rdoHeadFemale.TabIndex = 1;
            rdoHeadFemale.Text = "Female";
            rdoHeadFemale.UseVisualStyleBackColor = true;
            // 
            // rdoHeadMale
            // 
            rdoHeadMale.AutoSize = true;
            rdoHeadMale.Checked = true;
            rdoHeadMale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdoHeadMale.Location = new System.Drawing.Point(10, 13);
            rdoHeadMale.Name = "rdoHeadMale";
            rdoHeadMale.Size = new System.Drawing.Size(56, 20);
            rdoHeadMale.TabIndex = 0;
            rdoHeadMale.TabStop = true;
            rdoHeadMale.Text = "Male";
            rdoHeadMale.UseVisualStyleBackColor = true;
            // 
            // chkSpouse
            // 
            chkSpouse.AutoSize = true;
            chkSpouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkSpouse.Location = new System.Drawing.Point(130, 102);
            chkSpouse.Name = "chkSpouse";
            chkSpouse.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkSpouse.Size = new System.Drawing.Size(81, 20);
            chkSpouse.TabIndex = 6;
            chkSpouse.Text = "?Spouse";
            chkSpouse.UseVisualStyleBackColor = true;
            // 
            // lblChildren
            // 
            lblChildren.AutoSize = true;
            lblChildren.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            lblChildren.Location = new System.Drawing.Point(24, 127);
            lblChildren.Name = "lblChildren";
            lblChildren.Size = new System.Drawing.Size(74, 19);
            lblChildren.TabIndex = 8;
            lblChildren.Text = "Children";
            // 
            // rdoBirthDate
            // 
            rdoBirthDate.AutoSize = true;
            rdoBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdoBirthDate.Location = new System.Drawing.Point(432, 154);
            rdoBirthDate.Name = "rdoBirthDate";
            rdoBirthDate.Size = new System.Drawing.Size(84, 20);
            rdoBirthDate.TabIndex = 11;
            rdoBirthDate.Text = "Birth Date";
            rdoBirthDate.UseVisualStyleBackColor = true;
            // 
            // rdoAge
            // 
            rdoAge.AutoSize = true;
            rdoAge.Checked = true;
            rdoAge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rdoAge.Location = new System.Drawing.Point(378, 154);
            rdoAge.Name = "rdoAge";
            rdoAge.Size = new System.Drawing.Size(51, 20);
            rdoAge.TabIndex = 10;
            rdoAge.TabStop = true;
            rdoAge.Text = "Age";
            rdoAge.UseVisualStyleBackColor = true;
            rdoAge.CheckedChanged += rdoAge_CheckedChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(56, 161);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(66, 14);
            label1.TabIndex = 9;
            label1.Text = "First name";
            // 
            // lblContact
            // 
            lblContact.AutoSize = true;
            lblContact.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            lblContact.Location = new System.Drawing.Point(25, 327);
            lblContact.Name = "lblContact";
            lblContact.Size = new System.Drawing.Size(69, 19);
            lblContact.TabIndex = 80;
            lblContact.Text = "Contact";
            // 
            // lblAddress
            // 
            lblAddress.AutoSize = true;
            lblAddress.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblAddress.ForeColor = System.Drawing.SystemColors.ControlText;
            lblAddress.Location = new System.Drawing.Point(31, 357);
            lblAddress.Name = "lblAddress";
            lblAddress.Size = new System.Drawing.Size(55, 14);
            lblAddress.TabIndex = 81;
            lblAddress.Text = "Address";
            // 
            // lblCity
            // 
            lblCity.AutoSize = true;
            lblCity.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCity.Location = new System.Drawing.Point(31, 437);
            lblCity.Name = "lblCity";
            lblCity.Size = new System.Drawing.Size(28, 14);
            lblCity.TabIndex = 86;
            lblCity.Text = "City";
            // 
            // lblCountry
            // 
            lblCountry.AutoSize = true;
            lblCountry.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCountry.Location = new System.Drawing.Point(407, 437);
            lblCountry.Name = "lblCountry";
            lblCountry.Size = new System.Drawing.Size(51, 14);
            lblCountry.TabIndex = 92;
            lblCountry.Text = "Country";
            // 
            // lblPhone
            // 
            lblPhone.AutoSize = true;
            lblPhone.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblPhone.Location = new System.Drawing.Point(31, 488);
            lblPhone.Name = "lblPhone";
            lblPhone.Size = new System.Drawing.Size(42, 14);
            lblPhone.TabIndex = 94;
            lblPhone.Text = "Phone";
            // 
            // lblEmail
            // 
            lblEmail.AutoSize = true;
            lblEmail.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblEmail.Location = new System.Drawing.Point(239, 488);
            lblEmail.Name = "lblEmail";
            lblEmail.Size = new System.Drawing.Size(36, 14);
            lblEmail.TabIndex = 97;
            lblEmail.Text = "Email";
            // 
            // pnlMorF
            // 
            pnlMorF.Controls.Add(rdoHeadMale);
            pnlMorF.Controls.Add(rdoHeadFemale);
            pnlMorF.Location = new System.Drawing.Point(369, 47);
            pnlMorF.Name = "pnlMorF";
            pnlMorF.Size = new System.Drawing.Size(164, 37);
            pnlMorF.TabIndex = 5;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(17, 378);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(15, 16);
            label2.TabIndex = 82;
            label2.Text = "1";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(17, 403);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(15, 16);
            label3.TabIndex = 84;
            label3.Text = "2";
            // 
            // lblAgeInstructions
            // 
            lblAgeInstructions.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblAgeInstructions.ForeColor = System.Drawing.Color.Navy;
            lblAgeInstructions.Location = new System.Drawing.Point(557, 178);
            lblAgeInstructions.Name = "lblAgeInstructions";
            lblAgeInstructions.Size = new System.Drawing.Size(115, 76);
            lblAgeInstructions.TabIndex = 99;
            lblAgeInstructions.Text = "   (Child age is\r\n  recorded in the \r\nHousehold notes.)";
            // 
            // txtNote
            // 
            txtNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtNote.Location = new System.Drawing.Point(34, 570);
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtNote.Size = new System.Drawing.Size(506, 64);
            txtNote.TabIndex = 100;
            // 
            // lblNotes
            // 
            lblNotes.AutoSize = true;
            lblNotes.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblNotes.Location = new System.Drawing.Point(31, 553);
            lblNotes.Name = "lblNotes";
            lblNotes.Size = new System.Drawing.Size(39, 14);
            lblNotes.TabIndex = 99;
            lblNotes.Text = "Notes";
            // 
            // lblState
            // 
            lblState.AutoSize = true;
            lblState.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblState.Location = new System.Drawing.Point(237, 437);
            lblState.Name = "lblState";
            lblState.Size = new System.Drawing.Size(35, 14);
            lblState.TabIndex = 88;
            lblState.Text = "State";
            // 
            // lblZipCode
            // 
            lblZipCode.AutoSize = true;
            lblZipCode.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblZipCode.Location = new System.Drawing.Point(271, 437);
            lblZipCode.Name = "lblZipCode";
            lblZipCode.Size = new System.Drawing.Size(56, 14);
            lblZipCode.TabIndex = 90;
            lblZipCode.Text = "Zip Code";
            // 
            // cboCity
            // 
            cboCity.BackColor = System.Drawing.Color.Transparent;
            cboCity.ComboBoxText = "";
            cboCity.ComboID = 0;
            cboCity.ComboState = 0;
            cboCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboCity.IsDropDownList = false;
            cboCity.LoadingCommandForOtherTable = "";
            cboCity.Location = new System.Drawing.Point(14, 452);
            cboCity.lstUnChangeableFields = null;
            cboCity.Margin = new System.Windows.Forms.Padding(4);
            cboCity.Name = "cboCity";
            cboCity.ReadOnly = false;
            cboCity.RetrieveIDs = false;
            cboCity.Size = new System.Drawing.Size(222, 26);
            cboCity.TabIndex = 87;
            cboCity.Text_MaxLength = 0;
            // 
            // txtEmail
            // 
            txtEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtEmail.Location = new System.Drawing.Point(242, 505);
            txtEmail.MaxLength = 50;
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new System.Drawing.Size(298, 22);
            txtEmail.TabIndex = 98;
            txtEmail.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // btnNote
            // 
            btnNote.AlternateImage = null;
            btnNote.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnNote.BackColor = System.Drawing.Color.Transparent;
            btnNote.DefaultBorderColor = System.Drawing.Color.DarkGray;
            btnNote.DisplayFocusCues = false;
            btnNote.Enabled = false;
            btnNote.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            btnNote.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            btnNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
            btnNote.ForeColor = System.Drawing.Color.Black;
            btnNote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnNote.Location = new System.Drawing.Point(560, 570);
            btnNote.Margin = new System.Windows.Forms.Padding(4);
            btnNote.Name = "btnNote";
            btnNote.OriginalImage = null;
            btnNote.Size = new System.Drawing.Size(112, 35);
            btnNote.TabIndex = 92;
            btnNote.Text = "&Note";
            btnNote.UseVisualStyleBackColor = false;
            btnNote.Visible = false;
            btnNote.Click += btnNote_Click;
            // 
            // txtPhoneNumber
            // 
            txtPhoneNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtPhoneNumber.Location = new System.Drawing.Point(35, 505);
            txtPhoneNumber.MaxLength = 14;
            txtPhoneNumber.Name = "txtPhoneNumber";
            txtPhoneNumber.Size = new System.Drawing.Size(145, 22);
            txtPhoneNumber.TabIndex = 96;
            txtPhoneNumber.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtCountry
            // 
            txtCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCountry.Location = new System.Drawing.Point(410, 454);
            txtCountry.MaxLength = 15;
            txtCountry.Name = "txtCountry";
            txtCountry.Size = new System.Drawing.Size(130, 22);
            txtCountry.TabIndex = 93;
            txtCountry.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtZipCode
            // 
            txtZipCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtZipCode.Location = new System.Drawing.Point(274, 454);
            txtZipCode.MaxLength = 13;
            txtZipCode.Name = "txtZipCode";
            txtZipCode.Size = new System.Drawing.Size(130, 22);
            txtZipCode.TabIndex = 91;
            txtZipCode.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtState
            // 
            txtState.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtState.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtState.Location = new System.Drawing.Point(241, 454);
            txtState.MaxLength = 2;
            txtState.Name = "txtState";
            txtState.Size = new System.Drawing.Size(28, 22);
            txtState.TabIndex = 89;
            txtState.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtAddress2
            // 
            txtAddress2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtAddress2.Location = new System.Drawing.Point(34, 400);
            txtAddress2.MaxLength = 35;
            txtAddress2.Name = "txtAddress2";
            txtAddress2.Size = new System.Drawing.Size(293, 22);
            txtAddress2.TabIndex = 85;
            txtAddress2.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // txtAddress1
            // 
            txtAddress1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtAddress1.Location = new System.Drawing.Point(34, 375);
            txtAddress1.MaxLength = 35;
            txtAddress1.Name = "txtAddress1";
            txtAddress1.Size = new System.Drawing.Size(293, 22);
            txtAddress1.TabIndex = 83;
            txtAddress1.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // txtFirstNameSpouse
            // 
            txtFirstNameSpouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtFirstNameSpouse.Location = new System.Drawing.Point(236, 100);
            txtFirstNameSpouse.MaxLength = 15;
            txtFirstNameSpouse.Name = "txtFirstNameSpouse";
            txtFirstNameSpouse.Size = new System.Drawing.Size(124, 22);
            txtFirstNameSpouse.TabIndex = 7;
            txtFirstNameSpouse.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtFirstNameSpouse.TextChanged += txtFirstNameSpouse_TextChanged;
            // 
            // txtFirstName
            // 
            txtFirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtFirstName.Location = new System.Drawing.Point(236, 60);
            txtFirstName.MaxLength = 15;
            txtFirstName.Name = "txtFirstName";
            txtFirstName.Size = new System.Drawing.Size(124, 22);
            txtFirstName.TabIndex = 4;
            txtFirstName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtFirstName.TextChanged += txtFirstName_TextChanged;
            // 
            // txtLastName
            // 
            txtLastName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtLastName.Location = new System.Drawing.Point(34, 60);
            txtLastName.MaxLength = 20;
            txtLastName.Name = "txtLastName";
            txtLastName.Size = new System.Drawing.Size(177, 22);
            txtLastName.TabIndex = 2;
            txtLastName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtLastName.TextChanged += txtLastName_TextChanged;
            // 
            // btnHelp
            // 
            btnHelp.AlternateImage = null;
            btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnHelp.BackColor = System.Drawing.Color.Transparent;
            btnHelp.DefaultBorderColor = System.Drawing.Color.DarkGray;
            btnHelp.DisplayFocusCues = false;
            btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            btnHelp.FlatAppearance.BorderSize = 0;
            btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
            btnHelp.ForeColor = System.Drawing.Color.Black;
            btnHelp.Image = Properties.Resources.Help_16x;
            btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnHelp.Location = new System.Drawing.Point(618, 137);
            btnHelp.Name = "btnHelp";
            btnHelp.OriginalImage = null;
            btnHelp.Size = new System.Drawing.Size(32, 32);
            btnHelp.TabIndex = 50;
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Click += btnHelp_Click;
            // 
            // btnCancel
            // 
            btnCancel.AlternateImage = null;
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnCancel.BackColor = System.Drawing.Color.Transparent;
            btnCancel.DefaultBorderColor = System.Drawing.Color.DarkGray;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.DisplayFocusCues = false;
            btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
            btnCancel.ForeColor = System.Drawing.Color.Black;
            btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnCancel.Location = new System.Drawing.Point(580, 95);
            btnCancel.Margin = new System.Windows.Forms.Padding(4);
            btnCancel.Name = "btnCancel";
            btnCancel.OriginalImage = null;
            btnCancel.Size = new System.Drawing.Size(112, 36);
            btnCancel.TabIndex = 49;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += btnCancel_Click_1;
            // 
            // btnSave
            // 
            btnSave.AlternateImage = null;
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.BackColor = System.Drawing.Color.Transparent;
            btnSave.DefaultBorderColor = System.Drawing.Color.DarkGray;
            btnSave.DisplayFocusCues = false;
            btnSave.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
            btnSave.ForeColor = System.Drawing.Color.Black;
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnSave.Location = new System.Drawing.Point(580, 46);
            btnSave.Margin = new System.Windows.Forms.Padding(4);
            btnSave.Name = "btnSave";
            btnSave.OriginalImage = null;
            btnSave.Size = new System.Drawing.Size(112, 36);
            btnSave.TabIndex = 48;
            btnSave.Text = "&Save";
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += btnSave_Click;
            // 
            // frmU_VisitorQuickAdd
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(711, 665);
            ControlBox = false;
            Controls.Add(cboCity);
            Controls.Add(lblZipCode);
            Controls.Add(lblState);
            Controls.Add(lblNotes);
            Controls.Add(txtNote);
            Controls.Add(lblAgeInstructions);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(pnlMorF);
            Controls.Add(lblEmail);
            Controls.Add(txtEmail);
            Controls.Add(btnNote);
            Controls.Add(txtPhoneNumber);
            Controls.Add(lblCountry);
            Controls.Add(txtCountry);
            Controls.Add(txtZipCode);
            Controls.Add(txtState);
            Controls.Add(lblCity);
            Controls.Add(lblAddress);
            Controls.Add(txtAddress2);
            Controls.Add(txtAddress1);
            Controls.Add(lblContact);
            Controls.Add(label1);
            Controls.Add(rdoBirthDate);
            Controls.Add(lblChildren);
            Controls.Add(rdoAge);
            Controls.Add(txtFirstNameSpouse);
            Controls.Add(chkSpouse);
            Controls.Add(txtFirstName);
            Controls.Add(lblFirstName);
            Controls.Add(txtLastName);
            Controls.Add(lblLastName);
            Controls.Add(lblHeader);
            Controls.Add(pnlChildren);
            Controls.Add(btnHelp);
            Controls.Add(btnCancel);
            Controls.Add(btnSave);
            Controls.Add(lblPhone);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmU_VisitorQuickAdd";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Load += frmU_VisitorQuickAdd_Load;
            pnlChildren.ResumeLayout(false);
            pnlChildrenEntry9.ResumeLayout(false);
            pnlChildrenEntry9.PerformLayout();
            pnlChildrenEntry8.ResumeLayout(false);
            pnlChildrenEntry8.PerformLayout();
            pnlChildrenEntry7.ResumeLayout(false);
            pnlChildrenEntry7.PerformLayout();
            pnlChildrenEntry6.ResumeLayout(false);
            pnlChildrenEntry6.PerformLayout();
            pnlChildrenEntry5.ResumeLayout(false);
            pnlChildrenEntry5.PerformLayout();
            pnlChildrenEntry4.ResumeLayout(false);
            pnlChildrenEntry4.PerformLayout();
            pnlChildrenEntry3.ResumeLayout(false);
            pnlChildrenEntry3.PerformLayout();
            pnlChildrenEntry2.ResumeLayout(false);
            pnlChildrenEntry2.PerformLayout();
            pnlChildrenEntry1.ResumeLayout(false);
            pnlChildrenEntry1.PerformLayout();
            pnlMorF.ResumeLayout(false);
            pnlMorF.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
