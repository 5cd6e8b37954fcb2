using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;

namespace ShepherdsStaffCentral
{
    public class frmM_MoveUtility : Form
    {
        #region VARIABLE DECLARATIONS and PROPERTIES

        public int PersonID { get; set; }
        public int HouseID { get; set; }
        public bool ParentGridsNeedRefresh { get; set; }

        private bool SuspendDataResourceFlag { get; set; }

        private Cls_Person clsPerson = new Cls_Person();
        private Cls_Household clsHousehold = new Cls_Household();

        public int HeadID { get; set; }
        public int SpouseID { get; set; }

        public string HeadSex { get; set; }
        public string SpouseSex { get; set; }

        public bool HeadIsMember { get; set; }
        public bool SpouseIsMember { get; set; }

        private enum emPersonHouseholdMode
        {
            Person = 0,
            Household = 1
        }

        public enum emImageIndicies
        {
            Save = 0,
            Invalid = 1,
            Pushpin = 2
        }

        private enum emSequenceChoice
        {
            Head = 1,
            Spouse = 2,
            Child = 3,
            Other = 4,
            Deceased = 5
        }

        #endregion

        public frmM_MoveUtility(int intPersonID = 0)
        {
            InitializeComponent();
            PersonID = intPersonID;
        }

        private void frmM_MoveUtility_Load(object sender, EventArgs e)
        {
            SuspendDataResourceFlag = true;

            Setup_UI();

            SuspendDataResourceFlag = false;
        }

        private void WireUpEventHandlers()
        {
            //Handle all the textbox, dropdown and checkbox "Change" events for the page
            cboPerson.SelectedIndexChanged += new System.EventHandler(ChangesMade);
            cboIntendedHousehold.SelectedIndexChanged += new System.EventHandler(ChangesMade);
            cboHouseholdPosition.SelectedIndexChanged += new System.EventHandler(ChangesMade);

            //Handle all the textbox, dropdown and checkbox "Validate" events for the page
            cboPerson.SelectedIndexChanged += new System.EventHandler(ValidateDataEvent);
            cboIntendedHousehold.SelectedIndexChanged += new System.EventHandler(ValidateDataEvent);
            cboHouseholdPosition.SelectedIndexChanged += new System.EventHandler(ValidateDataEvent);
        }

        private void Setup_UI()
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;

                WireUpEventHandlers();

                ParentGridsNeedRefresh = false;

                //Position combobos
                cboHouseholdPosition.Items.Add(new KeyValuePair<Int32, string>(1, "Head"));
                cboHouseholdPosition.Items.Add(new KeyValuePair<Int32, string>(2, "Spouse"));
                cboHouseholdPosition.Items.Add(new KeyValuePair<Int32, string>(3, "Child"));
                cboHouseholdPosition.Items.Add(new KeyValuePair<Int32, string>(4, "Other"));
                cboHouseholdPosition.Items.Add(new KeyValuePair<Int32, string>(5, "Deceased"));

                cboHouseholdPosition.ValueMember = "Key";
                cboHouseholdPosition.DisplayMember = "Value";
                cboHouseholdPosition.SelectedIndex = 0;

                //Database usage
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    //Comboboxes
                    LoadCombos(cnn);

                    pictureBox1.Image = Properties.Resources.Forward_16x;
                }

                //Pick the person first if passed in
                if (PersonID > 0)
                {
                    foreach (KeyValuePair<Int32, string> person in cboPerson.Items)
                    {
                        if (person.Key == PersonID)
                        {
                            cboPerson.SelectedItem = person;
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }

            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void LoadCombos(OleDbConnection cnn)
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand("", cnn);

                //Person list
                cmd.CommandText = "SELECT PersonID, PersonName FROM " + SS_DB.V_PersonAndContactSource + " ORDER BY PersonName ASC";
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        cboPerson.Items.Add(new KeyValuePair<Int32, string>(reader.ConvertToInt32("PersonID"), reader["PersonName"].ToString()));
                    }
                }
                cboPerson.ValueMember = "Key";
                cboPerson.DisplayMember = "Value";

                cboPerson.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboPerson.AutoCompleteSource = AutoCompleteSource.ListItems;

                //Household list
                cmd.CommandText = "SELECT * FROM " + SS_DB.V_HouseholdWithHeadOfHousehold;
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        cboIntendedHousehold.Items.Add(new KeyValuePair<Int32, string>(reader.ConvertToInt32("HouseID"), reader[1].ToString() + "  -  " + (((reader[2].ToStringOrEmptyStringIfNull()).IsBlankEmptyOrWhiteSpace()) ? "[No head]" : reader[2].ToString())));
                    }
                }
                cboIntendedHousehold.ValueMember = "Key";
                cboIntendedHousehold.DisplayMember = "Value";

                cboIntendedHousehold.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboIntendedHousehold.AutoCompleteSource = AutoCompleteSource.ListItems;

            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        protected void ChangesMade(object sender, EventArgs e)
        {
            if (btnSave.ImageIndex < 0 && !SuspendDataResourceFlag)
            {
                btnSave.ImageIndex = (Int32)emImageIndicies.Save;
            }
        }

        private string ValidateData(OleDbConnection cnn, bool OnSaveClick)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                #region UI Clues

                //PERSON to move
                if (OnSaveClick && cboPerson.SelectedIndex < 0)
                {
                    toolTip1.SetToolTip(lblPerson, "There is no person selected.");
                    sb.Append("There is no person selected." + Environment.NewLine);
                    lblPerson.ForeColor = SS_UI.MISSING_INFO_COLOR;
                }
                else if (cboPerson.SelectedIndex >= 0)
                {
                    lblPerson.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblPerson, "");
                }

                //INTENDED HOUSEHOLD
                if (OnSaveClick && cboIntendedHousehold.SelectedIndex < 0)
                {
                    toolTip1.SetToolTip(lblIntendedHousehold, "There is no intended household selected!");
                    sb.Append("There is no intended household selected!" + Environment.NewLine);
                    lblIntendedHousehold.ForeColor = SS_UI.MISSING_INFO_COLOR;
                }
                else if (cboIntendedHousehold.SelectedIndex >= 0)
                {
                    lblIntendedHousehold.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblIntendedHousehold, "");
                }

                //Role in new household: check the new Head against the existing Spouse
                if ((!(cboHouseholdPosition.SelectedIndex <= -1)) && (!(cboPerson.SelectedIndex <= -1)) && ((KeyValuePair<Int32, string>)this.cboHouseholdPosition.SelectedItem).Key == (Int32)emSequenceChoice.Head && this.SpouseID > 0)
                {
                    if (OnSaveClick && this.SpouseSex == this.clsPerson.Sex && (this.SpouseIsMember || this.clsPerson.IsMember))
                    {
                        toolTip1.SetToolTip(lblAs, SS_Messaging.MsgText_PersonValidation_Marriage);
                        sb.Append(SS_Messaging.MsgText_PersonValidation_Marriage + System.Environment.NewLine);
                        lblAs.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    }
                    else if (this.SpouseSex == this.clsPerson.Sex && (this.SpouseIsMember || this.clsPerson.IsMember))
                    {
                        sb.Append(SS_Messaging.MsgText_PersonValidation_Marriage + System.Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("");
                        lblAs.ForeColor = Color.Black;
                    }
                }
                //Check the new Spouse against the existing Head
                else if ((!(cboHouseholdPosition.SelectedIndex <= -1)) && (!(cboPerson.SelectedIndex <= -1)) && ((KeyValuePair<Int32, string>)this.cboHouseholdPosition.SelectedItem).Key == (Int32)emSequenceChoice.Spouse && this.HeadID > 0)
                {
                    if (OnSaveClick && this.HeadSex == this.clsPerson.Sex && (this.HeadIsMember || this.clsPerson.IsMember))
                    {

                        toolTip1.SetToolTip(lblAs, SS_Messaging.MsgText_PersonValidation_Marriage);
                        sb.Append(SS_Messaging.MsgText_PersonValidation_Marriage + System.Environment.NewLine);
                        lblAs.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    }
                    else if (this.HeadSex == this.clsPerson.Sex && (this.HeadIsMember || this.clsPerson.IsMember))
                    {
                        sb.Append(SS_Messaging.MsgText_PersonValidation_Marriage + System.Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("");
                        lblAs.ForeColor = Color.Black;
                    }
                }
                else
                {
                    sb.Append("");
                    lblAs.ForeColor = Color.Black;
                }


                #endregion

                if (sb.Length > 0)
                {
                    if (OnSaveClick)
                    {
                        btnSave.ImageIndex = (Int32)emImageIndicies.Invalid;
                    }
                }

                else
                {
                    if (btnSave.ImageIndex > -1)
                    {
                        btnSave.ImageIndex = (Int32)emImageIndicies.Save;
                    }
                }

                return sb.ToString();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
                return "Error Caught";
            }
        }

        protected void ValidateDataEvent(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    ValidateData(cnn, ((sender is Button) ? true : false) );
                }
            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        private bool SaveData(OleDbConnection cnn)
        {
            try
            {
                //Capture existing content
                Int32 oldHouseID = clsPerson.HouseID;

                //Modify as needed
                clsPerson.HouseID = ((KeyValuePair<Int32, string>)cboIntendedHousehold.SelectedItem).Key;
                HouseID = clsPerson.HouseID;
                clsPerson.HouseholdPosition = (byte)((KeyValuePair<Int32, string>)cboHouseholdPosition.SelectedItem).Key;

                //Save the record up
                clsPerson.DB_Update(cnn, clsPerson.PersonID);

                //If the original household has 0 people, ask if that household needs to be deleted

                OleDbCommand cmd = new OleDbCommand("SELECT NumberOfPeople FROM " + SS_DB.V_HouseholdRecordSource + " WHERE HouseID = " + oldHouseID.ToString(), cnn);

                bool DeleteHousehold = false;
                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.Read() && int.Parse(dr[0].ToString()) == 0)
                    {
                        DeleteHousehold = true;
                    }
                }

                if (DeleteHousehold &&
                    SS_Messaging.DisplaySanityCheckMsg("You have moved the last person from the current household. Would you like to delete this household?", "Delete original household?", MessageBoxDefaultButton.Button2))
                {
                    clsHousehold.DB_Read(cnn, oldHouseID);
                    clsHousehold.ArchivalDateTime = DateTime.Now.ToString().ToNullableDateTime();
                    clsHousehold.DB_Update(cnn, oldHouseID);
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
                return false;
            }
        }

        private void cboPerson_Leave(object sender, EventArgs e)
        {
            bool Found = false;

            if (cboPerson.Text.Length > 0)
            {
                foreach (KeyValuePair<Int32, string> person in cboPerson.Items)
                {
                    if (person.Value.StartsWith(cboPerson.Text.ToString(), StringComparison.InvariantCultureIgnoreCase))
                    {
                        cboPerson.SelectedItem = person;
                        Found = true;
                        break;
                    }
                }

                if (!Found && cboPerson.Text.Length > 0 && cboPerson.Items.Count > 0)
                {
                    cboPerson.SelectedIndex = 0;
                }
            }
        }

        private void cboHousehold_Leave(object sender, EventArgs e)
        {
            bool Found = false;

            if (cboIntendedHousehold.Text.Length > 0)
            {
                foreach (KeyValuePair<Int32, string> person in cboIntendedHousehold.Items)
                {
                    if (person.Value.StartsWith(cboIntendedHousehold.Text.ToString(), StringComparison.InvariantCultureIgnoreCase))
                    {
                        cboIntendedHousehold.SelectedItem = person;
                        Found = true;
                        break;
                    }
                }

                if (!Found && cboIntendedHousehold.Text.Length > 0 && cboIntendedHousehold.Items.Count > 0)
                {
                    cboIntendedHousehold.SelectedIndex = 0;
                }
            }
        }

        private void cboPerson_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //Database usage
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    if (cboPerson.SelectedIndex > -1)
                    {
                        KeyValuePair<Int32, string> kvp;
                        kvp = (KeyValuePair<Int32, string>)cboPerson.SelectedItem;
                        clsPerson.DB_Read(cnn, kvp.Key);

                        string strHouseName = string.Empty;
                        OleDbCommand cmd = new OleDbCommand("SELECT HouseholdName FROM " + SS_DB.T_Households + " WHERE HouseID = " + clsPerson.HouseID.ToString() + " AND ArchivalDateTime IS NULL", cnn);
                        using (OleDbDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                strHouseName = reader["HouseholdName"].ToString();
                            }
                        }

                        txtCurrentHousehold.Text = strHouseName;
                    }
                }
            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        private void btnAddNewHousehold_Click(object sender, EventArgs e)
        {
            using (frmM_PersonHouseholdAdd frm = new frmM_PersonHouseholdAdd((int)emPersonHouseholdMode.Household))
            {
                Form f1 = frm;
                Form f2 = this;
                SS_UI.CenterFormToParent(in f1, in f2);

                SS_UI.DimAllFormControls(this, true);
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    //Need to re-load specifically this to prevent weird errors in the Load event
                    ParentGridsNeedRefresh = true;

                    cboIntendedHousehold.Items.Clear();

                    //Comboboxes
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        //Household list
                        OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + SS_DB.V_HouseholdWithHeadOfHousehold, cnn);

                        using (OleDbDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                cboIntendedHousehold.Items.Add(new KeyValuePair<Int32, string>(reader.ConvertToInt32("HouseID"), reader[1].ToString() + "  -  " + (((reader[2].ToStringOrEmptyStringIfNull()).IsBlankEmptyOrWhiteSpace()) ? "[No head]" : reader[2].ToString())));
                            }
                        }

                        cboIntendedHousehold.ValueMember = "Key";
                        cboIntendedHousehold.DisplayMember = "Value";

                        cboIntendedHousehold.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                        cboIntendedHousehold.AutoCompleteSource = AutoCompleteSource.ListItems;
                    }

                    //Attempt to find the new household
                    foreach (KeyValuePair<Int32, string> item in cboIntendedHousehold.Items)
                    {
                        if (item.Key == frm.HouseID)
                        {
                            cboIntendedHousehold.SelectedItem = item;
                        }
                    }
                }

                //Return everything to normal
                SS_UI.DimAllFormControls(this, false);

            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                //Database usage
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    OleDbCommand cmd = new OleDbCommand("SELECT 1 FROM " + SS_DB.T_Contributors + " WHERE (Person1ID = " + clsPerson.PersonID.ToString() + " AND Person2ID > 0) OR (Person2ID = " + clsPerson.PersonID.ToString() + ")", cnn);
                    
                    bool PersonShareingEnvelope = false;
                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        PersonShareingEnvelope = dr.HasRows;
                        if (PersonShareingEnvelope)
                        {
                            SS_Messaging.DisplayInfoMsg("This person is sharing an envelope number with another individual in this household.  Please remove this person from that envelope before continuing.", SS_Messaging.Msg_CannotContinue);
                        }
                    }

                    string errors = string.Empty;

                    if (!PersonShareingEnvelope)
                    {
                        errors = ValidateData(cnn, true);
                    
                        if (errors.Length == 0)
                        {
                            if (SaveData(cnn)) //Save the work item itself
                            {
                                PersonID = clsPerson.PersonID;
                                DialogResult = DialogResult.OK;
                            }
                        }
                        else
                        {
                            using (frmU_DataEntryError frm = new frmU_DataEntryError(errors))
                            {
                                frm.ShowDialog();
                            }
                        }
                    }

                }
            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (btnSave.ImageIndex > -1 && btnCancel.Text != "Finish")
            {
                if (SS_Messaging.DoYouWantToDiscardChanges())
                {
                    DialogResult = DialogResult.Cancel;
                }
                else
                {
                    DialogResult = DialogResult.None;
                }
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void cboIntendedHousehold_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                HeadID = 0;
                HeadSex = string.Empty;
                HeadIsMember = false;
                SpouseID = 0;
                SpouseSex = string.Empty;
                SpouseIsMember = false;

                //Database usage
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    clsHousehold.DB_Read(cnn, ((KeyValuePair<Int32, string>)cboIntendedHousehold.SelectedItem).Key);

                    OleDbCommand cmd = new OleDbCommand("SELECT HouseholdPosition, PersonID, Sex, IsMember FROM " + SS_DB.T_People + " WHERE HouseID = " + ((KeyValuePair<Int32, string>)cboIntendedHousehold.SelectedItem).Key.ToString() + " AND ArchivalDateTime IS NULL", cnn);

                    bool HeadFlag = false;
                    bool SpouseFlag = false;

                    using (OleDbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            if (int.Parse(reader["HouseholdPosition"].ToString()) == (Int32)emSequenceChoice.Head)
                            {
                                HeadFlag = true;
                                HeadID = reader.ConvertToInt32("PersonID");
                                HeadSex = reader["Sex"].ToString();
                                HeadIsMember = reader.ConvertNullToBool("IsMember");
                            }
                            else if (int.Parse(reader["HouseholdPosition"].ToString()) == (Int32)emSequenceChoice.Spouse)
                            {
                                SpouseFlag = true;
                                SpouseID = reader.ConvertToInt32("PersonID");
                                SpouseSex = reader["Sex"].ToString();
                                SpouseIsMember = reader.ConvertNullToBool("IsMember");
                            }
                        }
                    }

                    cboHouseholdPosition.Items.Clear();

                    if (HeadFlag == false)
                        cboHouseholdPosition.Items.Add(new KeyValuePair<Int32, string>(1, "Head"));

                    if (SpouseFlag == false)
                        cboHouseholdPosition.Items.Add(new KeyValuePair<Int32, string>(2, "Spouse"));

                    cboHouseholdPosition.Items.Add(new KeyValuePair<Int32, string>(3, "Child"));
                    cboHouseholdPosition.Items.Add(new KeyValuePair<Int32, string>(4, "Other"));
                    cboHouseholdPosition.Items.Add(new KeyValuePair<Int32, string>(5, "Deceased"));

                    foreach (KeyValuePair<Int32, string> item in cboHouseholdPosition.Items)
                    {
                        if (clsPerson.HouseholdPosition == item.Key)
                        {
                            cboHouseholdPosition.SelectedItem = item;
                            break;
                        }
                    }

                    if (cboHouseholdPosition.SelectedIndex < 0)
                    {
                        if (cboHouseholdPosition.Items.Count == 4)
                        {
                            cboHouseholdPosition.SelectedIndex = (Int32)emSequenceChoice.Child - 1;
                        }
                        else if (cboHouseholdPosition.Items.Count == 3)
                        {
                            cboHouseholdPosition.SelectedIndex = (Int32)emSequenceChoice.Spouse - 1;
                        }
                    }

                }
            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_M_MoveUtility, true);
        }

        private void frmM_MoveUtility_Shown(object sender, EventArgs e)
        {
            //Set the focus so that control chars are not needed.
            btnSave.Focus();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmM_MoveUtility));
            this.pnlPerson = new System.Windows.Forms.Panel();
            this.cboPerson = new System.Windows.Forms.ComboBox();
            this.lblPerson = new System.Windows.Forms.Label();
            this.lblCurrentHousehold = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cboIntendedHousehold = new System.Windows.Forms.ComboBox();
            this.lblIntendedHousehold = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnAddNewHousehold = new ShepherdsStaffCentral.CtlSSButton();
            this.cboHouseholdPosition = new System.Windows.Forms.ComboBox();
            this.lblAs = new System.Windows.Forms.Label();
            this.btnHelp = new ShepherdsStaffCentral.CtlSSButton();
            this.btnCancel = new ShepherdsStaffCentral.CtlSSButton();
            this.btnSave = new ShepherdsStaffCentral.CtlSSButton();
            this.txtCurrentHousehold = new ShepherdsStaffCentral.CtlSSTextBox();
            this.pnlPerson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPerson
            // 
            this.pnlPerson.Controls.Add(this.cboPerson);
            this.pnlPerson.Controls.Add(this.lblPerson);
            this.pnlPerson.Location = new System.Drawing.Point(21, 12);
            this.pnlPerson.Name = "pnlPerson";
            this.pnlPerson.Size = new System.Drawing.Size(318, 61);
            this.pnlPerson.TabIndex = 0;
            // 
            // cboPerson
            // 
            this.cboPerson.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPerson.FormattingEnabled = true;
            this.cboPerson.Location = new System.Drawing.Point(6, 24);
            this.cboPerson.Name = "cboPerson";
            this.cboPerson.Size = new System.Drawing.Size(246, 24);
            this.cboPerson.TabIndex = 0;
            this.cboPerson.SelectedIndexChanged += new System.EventHandler(this.cboPerson_SelectedIndexChanged);
            this.cboPerson.Leave += new System.EventHandler(this.cboPerson_Leave);
            // 
            // lblPerson
            // 
            this.lblPerson.AutoSize = true;
            this.lblPerson.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPerson.ForeColor = System.Drawing.Color.Black;
            this.lblPerson.Location = new System.Drawing.Point(3, 9);
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(102, 14);
            this.lblPerson.TabIndex = 5;
            this.lblPerson.Text = "* Person to move";
            // 
            // lblCurrentHousehold
            // 
            this.lblCurrentHousehold.AutoSize = true;
            this.lblCurrentHousehold.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentHousehold.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentHousehold.Location = new System.Drawing.Point(24, 98);
            this.lblCurrentHousehold.Name = "lblCurrentHousehold";
            this.lblCurrentHousehold.Size = new System.Drawing.Size(112, 14);
            this.lblCurrentHousehold.TabIndex = 22;
            this.lblCurrentHousehold.Text = "Current household";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(290, 118);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 23;
            this.pictureBox1.TabStop = false;
            // 
            // cboIntendedHousehold
            // 
            this.cboIntendedHousehold.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIntendedHousehold.FormattingEnabled = true;
            this.cboIntendedHousehold.Location = new System.Drawing.Point(323, 114);
            this.cboIntendedHousehold.Name = "cboIntendedHousehold";
            this.cboIntendedHousehold.Size = new System.Drawing.Size(246, 24);
            this.cboIntendedHousehold.TabIndex = 2;
            this.cboIntendedHousehold.SelectedIndexChanged += new System.EventHandler(this.cboIntendedHousehold_SelectedIndexChanged);
            this.cboIntendedHousehold.Leave += new System.EventHandler(this.cboHousehold_Leave);
            // 
            // lblIntendedHousehold
            // 
            this.lblIntendedHousehold.AutoSize = true;
            this.lblIntendedHousehold.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntendedHousehold.ForeColor = System.Drawing.Color.Black;
            this.lblIntendedHousehold.Location = new System.Drawing.Point(320, 98);
            this.lblIntendedHousehold.Name = "lblIntendedHousehold";
            this.lblIntendedHousehold.Size = new System.Drawing.Size(125, 14);
            this.lblIntendedHousehold.TabIndex = 24;
            this.lblIntendedHousehold.Text = "* Intended household";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SaveStatusBar1_16x.png");
            this.imageList1.Images.SetKeyName(1, "StatusInvalid_16x.png");
            this.imageList1.Images.SetKeyName(2, "Pushpin_cyan_16x.png");
            // 
            // btnAddNewHousehold
            // 
            this.btnAddNewHousehold.AlternateImage = null;
            this.btnAddNewHousehold.BackColor = System.Drawing.Color.White;
            this.btnAddNewHousehold.DefaultBorderColor = System.Drawing.Color.White;
            this.btnAddNewHousehold.DisplayFocusCues = false;
            this.btnAddNewHousehold.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddNewHousehold.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnAddNewHousehold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddNewHousehold.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnAddNewHousehold.ForeColor = System.Drawing.Color.Black;
            this.btnAddNewHousehold.Image = global::ShepherdsStaffCentral.Properties.Resources.Add_16x;
            this.btnAddNewHousehold.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddNewHousehold.Location = new System.Drawing.Point(573, 110);
            this.btnAddNewHousehold.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddNewHousehold.Name = "btnAddNewHousehold";
            this.btnAddNewHousehold.OriginalImage = null;
            this.btnAddNewHousehold.Size = new System.Drawing.Size(30, 30);
            this.btnAddNewHousehold.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnAddNewHousehold, "Add a new household");
            this.btnAddNewHousehold.UseVisualStyleBackColor = false;
            this.btnAddNewHousehold.Click += new System.EventHandler(this.btnAddNewHousehold_Click);
            // 
            // cboHouseholdPosition
            // 
            this.cboHouseholdPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHouseholdPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHouseholdPosition.FormattingEnabled = true;
            this.cboHouseholdPosition.Location = new System.Drawing.Point(323, 181);
            this.cboHouseholdPosition.Name = "cboHouseholdPosition";
            this.cboHouseholdPosition.Size = new System.Drawing.Size(161, 24);
            this.cboHouseholdPosition.TabIndex = 4;
            // 
            // lblAs
            // 
            this.lblAs.AutoSize = true;
            this.lblAs.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAs.ForeColor = System.Drawing.Color.Black;
            this.lblAs.Location = new System.Drawing.Point(320, 166);
            this.lblAs.Name = "lblAs";
            this.lblAs.Size = new System.Drawing.Size(121, 14);
            this.lblAs.TabIndex = 151;
            this.lblAs.Text = "* Household position";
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
            this.btnHelp.Location = new System.Drawing.Point(670, 125);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 7;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AlternateImage = null;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisplayFocusCues = false;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(631, 72);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriginalImage = null;
            this.btnCancel.Size = new System.Drawing.Size(112, 36);
            this.btnCancel.TabIndex = 6;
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
            this.btnSave.Location = new System.Drawing.Point(631, 19);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(112, 36);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtCurrentHousehold
            // 
            this.txtCurrentHousehold.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrentHousehold.Location = new System.Drawing.Point(27, 115);
            this.txtCurrentHousehold.Name = "txtCurrentHousehold";
            this.txtCurrentHousehold.ReadOnly = true;
            this.txtCurrentHousehold.Size = new System.Drawing.Size(246, 22);
            this.txtCurrentHousehold.TabIndex = 1;
            this.txtCurrentHousehold.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            // 
            // frmM_MoveUtility
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(757, 231);
            this.ControlBox = false;
            this.Controls.Add(this.cboHouseholdPosition);
            this.Controls.Add(this.lblAs);
            this.Controls.Add(this.btnAddNewHousehold);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cboIntendedHousehold);
            this.Controls.Add(this.lblIntendedHousehold);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblCurrentHousehold);
            this.Controls.Add(this.txtCurrentHousehold);
            this.Controls.Add(this.pnlPerson);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmM_MoveUtility";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Move a person to a different household";
            this.Load += new System.EventHandler(this.frmM_MoveUtility_Load);
            this.Shown += new System.EventHandler(this.frmM_MoveUtility_Shown);
            this.pnlPerson.ResumeLayout(false);
            this.pnlPerson.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region DISPOSE

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlPerson;
        private System.Windows.Forms.ComboBox cboPerson;
        private System.Windows.Forms.Label lblPerson;
        private CtlSSTextBox txtCurrentHousehold;
        private System.Windows.Forms.Label lblCurrentHousehold;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox cboIntendedHousehold;
        private System.Windows.Forms.Label lblIntendedHousehold;
        private CtlSSButton btnHelp;
        private CtlSSButton btnCancel;
        private CtlSSButton btnSave;
        private CtlSSButton btnAddNewHousehold;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox cboHouseholdPosition;
        private System.Windows.Forms.Label lblAs;
    }
}
