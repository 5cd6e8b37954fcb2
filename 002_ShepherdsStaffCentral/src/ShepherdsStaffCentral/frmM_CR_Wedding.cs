/*
 * Collects and edits one wedding record: the wife side (stored in the Person2 fields), the husband
 * side (stored in the Person1 fields), and the officiant, dates, license, location, witnesses and
 * notes. On Load, Setup_UI wires the change handlers and fills the name combos and autocomplete
 * lists from the database. Outside Add mode, it also copies a record read into the shared cls
 * field into the controls. In Add mode, picking a known person fills that side from the person's
 * data. The Save button's ImageIndex acts as the form's dirty flag, and FormClosing reads it
 * before allowing a close. btnSave_Click validates, then SaveData inserts or updates the record
 * and closes the form with OK.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Help;
using static ShepherdsStaffCentral.SS_Messaging;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_UI;
using Messaging = ShepherdsStaffCentral.SS_Messaging;
using Help = ShepherdsStaffCentral.SS_Help;

namespace ShepherdsStaffCentral
{
    public partial class frmM_CR_Wedding : Form
    {
        /// <summary>
        /// Values are used as ImageList indices on btnSave, so their order must match the image
        /// keys set on imageList1 in InitializeComponent: Save is 0, Invalid is 1 and Pushpin is 2.
        /// </summary>
        public enum emImageIndicies
        {
            Save,
            Invalid,
            Pushpin
        }

        #region Global Variables

        /// <summary>
        /// Holds a SS_UI.AddEditMode value stored as a byte. Copy mode is rewritten to Add once the
        /// source record has been loaded, so SaveData only ever sees Add or Edit.
        /// </summary>
        public byte AddEditMode { get; set; }
        /// <summary>
        /// While true, ChangesMade ignores control events. This stops the form from being marked as
        /// changed while Load fills the controls.
        /// </summary>
        public bool SuspendDataResourceFlag { get; set; }

        /// <summary>
        /// Shared record object: DB_Read fills it in Setup_UI, and SaveData later overwrites its
        /// fields and writes it back. In copy mode, the loaded values stay in it when it is
        /// inserted as a new row.
        /// </summary>
        Cls_CR_Wedding cls = new Cls_CR_Wedding();

        /// <summary>
        /// Starts as the constructor argument. After a successful insert it is replaced by the new
        /// key that DB_Insert returns.
        /// </summary>
        public int RecordID { get; set; }
        #endregion


        /// <summary>
        /// The default of -1 serves Add mode, where no record is read. Edit and Copy need a real ID
        /// for DB_Read.
        /// </summary>
        public frmM_CR_Wedding(byte bytAddEditMode, int intRecordID = -1)
        {
            InitializeComponent();

            // load mode
            this.AddEditMode = bytAddEditMode;

            // load the record ID
            this.RecordID = intRecordID;
        }

        /// <summary>
        /// Runs the whole setup inside the suspend flag, so the TextChanged events raised while
        /// controls are filled do not set the Save image.
        /// </summary>
        private void frmM_CR_Wedding_Load(object sender, EventArgs e)
        {
            SuspendDataResourceFlag = true;

            // set up ui
            Setup_UI();

            // Cleared only after Setup_UI returns. Any edit made after this point marks the form
            // as changed.
            SuspendDataResourceFlag = false;
        }

        /// <summary>
        /// Attaches extra handlers at runtime, alongside the ones the designer already wires. Every
        /// data control feeds ChangesMade. The two age boxes also feed OnContentChanged, and the
        /// two date boxes feed ValidateDataEvent. Calling this twice would attach each handler
        /// twice.
        /// </summary>
        public void WireUpEventsHandlers()
        {
            this.cboWifeName.SelectedIndexChanged += new System.EventHandler(this.ChangesMade);
            this.cboWifeName.TextChanged += new System.EventHandler(this.ChangesMade);
            this.cboHusbandName.SelectedIndexChanged += new System.EventHandler(this.ChangesMade);
            this.cboHusbandName.TextChanged += new System.EventHandler(this.ChangesMade);
            this.txtWifeBirthName.TextChanged += new System.EventHandler(this.ChangesMade);
            this.txtWifeAge.TextChanged += new System.EventHandler(this.ChangesMade);
            this.txtHusbandBirthName.TextChanged += new System.EventHandler(this.ChangesMade);
            this.txtHusbandAge.TextChanged += new System.EventHandler(this.ChangesMade);
            this.txtWifeResidence.TextChanged += new System.EventHandler(this.ChangesMade);
            this.txtHusbandResidence.TextChanged += new System.EventHandler(this.ChangesMade);
            this.txtWifeRegisterNumber.TextChanged += new System.EventHandler(this.ChangesMade);
            this.txtHusbandRegisterNumber.TextChanged += new System.EventHandler(this.ChangesMade);
            this.chkHusbandIsMember.CheckedChanged += new System.EventHandler(this.ChangesMade);
            this.chkWifeIsMember.CheckedChanged += new System.EventHandler(this.ChangesMade);
            this.txtOfficiant.TextChanged += new System.EventHandler(this.ChangesMade);
            this.dteWeddingDate.DateBox_TextChanged += new System.EventHandler(this.ChangesMade);
            this.txtLicense.TextChanged += new System.EventHandler(this.ChangesMade);
            this.dteReturnDate.DateBox_TextChanged += new System.EventHandler(this.ChangesMade);
            this.txtWeddingLocation.TextChanged += new System.EventHandler(this.ChangesMade);
            this.txtWitness1.TextChanged += new System.EventHandler(this.ChangesMade);
            this.txtWitness2.TextChanged += new System.EventHandler(this.ChangesMade);
            this.txtComments.TextChanged += new System.EventHandler(this.ChangesMade);

            // validation events
            txtHusbandAge.TextChanged += this.OnContentChanged;
            // Sanitising runs on each keystroke, so the age text is always digits or empty when
            // SaveData parses it.
            txtWifeAge.TextChanged += this.OnContentChanged;

            // validate event
            dteWeddingDate.DateBox_TextChanged += this.ValidateDataEvent;
            // Date edits re-run validation with a non-Button sender. This can clear the red
            // return-date label, but it never sets it.
            dteReturnDate.DateBox_TextChanged += this.ValidateDataEvent;
        }

        /// <summary>
        /// The order matters: handlers are wired before controls are filled, and the combos are
        /// loaded before their Text is set. That way, setting the name text can match an item
        /// through the TextChanged handlers.
        /// </summary>
        private void Setup_UI()
        {
            try
            {
                // Cursor.Current is restored in the finally block, even when setup throws.
                Cursor.Current = Cursors.WaitCursor;

                WireUpEventsHandlers();



                txtOfficiant.MaxLength = 100;

                // declare connections
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // Must run before the record is copied in, or the name text assigned below
                    // would have no list items to match against.
                    LoadCombosAndTextAutoComplete(cnn);

                    // add mode
                    if (this.AddEditMode == (byte)SS_UI.AddEditMode.Add)   // add mode
                    {
                        this.Text = "Add wedding record";
                    }
                    else // edit or copy mode
                    {
                        // Copy mode also gets the Add title, because it ends up inserting a new
                        // record.
                        this.Text = this.AddEditMode == (byte)SS_UI.AddEditMode.Edit ? "Edit wedding record" : "Add wedding record";
                        // The RecordID cast assumes a valid ID. In Add mode this branch is
                        // skipped, so the default -1 is never read.
                        cls.DB_Read(cnn, (int)this.RecordID);

                        // Setting the combo text triggers cboWife_TextChanged, which may select a
                        // matching item. Because AddEditMode is not Add yet, the selection handler
                        // does not overwrite the loaded fields with person data.
                        cboWifeName.Text = cls.PersonName2;
                        cboHusbandName.Text = cls.PersonName1;
                        txtWifeBirthName.Text = cls.PersonBirthName2;
                        txtHusbandBirthName.Text = cls.PersonBirthName1;
                        // An age stored as 0 shows as "0". SaveData reads it back as 0, which the
                        // add-mode emptiness check treats as absent.
                        txtWifeAge.Text = cls.PersonAge2.ToString();
                        txtHusbandAge.Text = cls.PersonAge1.ToString();

                        txtWifeResidence.Text = cls.PersonResidence2;
                        txtHusbandResidence.Text = cls.PersonResidence1;

                        txtWifeRegisterNumber.Text = cls.PersonRegisterNumber2;
                        txtHusbandRegisterNumber.Text = cls.PersonRegisterNumber1;

                        chkWifeIsMember.Checked = cls.PersonIsMember2;
                        chkHusbandIsMember.Checked = cls.PersonIsMember1;

                        // An empty date box results when the stored date has no value, judging by
                        // the method name. SaveData maps the text back with ToNullableDateTime.
                        dteWeddingDate.DateBoxText = cls.EventDate.ToShortDate4DigitYearOrEmpty();

                        txtOfficiant.Text = cls.Officiant;

                        txtLicense.Text = cls.License;

                        dteReturnDate.DateBoxText = cls.ReturnDate.ToShortDate4DigitYearOrEmpty();

                        txtWeddingLocation.Text = cls.Location;

                        txtWitness1.Text = cls.Witness1;

                        txtWitness2.Text = cls.Witness2;

                        txtComments.Text = cls.EventNotes;

                        // if this is copy mode
                        if (this.AddEditMode == (byte)SS_UI.AddEditMode.Copy)
                        {
                            btnSave.ImageIndex = (int)emImageIndicies.Save;

                            this.AddEditMode = (byte)SS_UI.AddEditMode.Add;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading is reported through ProcessError. Controls filled
                // before the failure keep their values.
                this.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs four reader queries in turn on one command and the caller's open connection. Each
        /// using block closes its reader before the next query starts.
        /// </summary>
        private void LoadCombosAndTextAutoComplete(OleDbConnection cnn)
        {
            // declare wife/husband reader
            OleDbCommand cmd = new OleDbCommand("", cnn);

            // Women fill the wife combo, ordered by name. Each item is a KeyValuePair holding the
            // PersonID and the display name.
            cmd.CommandText = "SELECT PersonID, PersonName FROM " + SS_DB.V_PersonAndContactSource + " WHERE Sex = 'F' ORDER BY PersonName ASC";

            using (OleDbDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    this.cboWifeName.Items.Add(new KeyValuePair<int, string>(dr.ConvertToInt32("PersonID"), dr["PersonName"].ToString()));
                }
            }

            // Tells the combo to show each pair's Value (the name) while the pair itself stays the
            // item, which later code casts back to read the ID.
            this.cboWifeName.ValueMember = "Key";
            this.cboWifeName.DisplayMember = "Value";
            this.cboWifeName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboWifeName.AutoCompleteSource = AutoCompleteSource.ListItems;

            // Same load for men into the husband combo.
            cmd.CommandText = "SELECT PersonID, PersonName FROM " + SS_DB.V_PersonAndContactSource + " WHERE Sex = 'M' ORDER BY PersonName ASC";

            using (OleDbDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    this.cboHusbandName.Items.Add(new KeyValuePair<int, string>(dr.ConvertToInt32("PersonID"), dr["PersonName"].ToString()));
                }
            }

            this.cboHusbandName.ValueMember = "Key";
            this.cboHusbandName.DisplayMember = "Value";
            this.cboHusbandName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboHusbandName.AutoCompleteSource = AutoCompleteSource.ListItems;



            // autocomplete textbox - wedding location
            List<string> list = new List<string>();

            // No filter is applied here, so a NULL location comes back through DBNull.ToString as
            // an empty string in the suggestions.
            cmd.CommandText = "SELECT DISTINCT Location FROM " + SS_DB.T_CR_Wedding;

            using (OleDbDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    list.Add(dr[0].ToString());
                }
            }

            AutoCompleteStringCollection autoComplete = new AutoCompleteStringCollection();
            autoComplete.AddRange(list.ToArray());

            this.txtWeddingLocation.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txtWeddingLocation.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txtWeddingLocation.AutoCompleteCustomSource = autoComplete;

            // autocomplete textbox - officiant
            cmd.CommandText = "SELECT DISTINCT Officiant FROM " + SS_DB.T_CR_Baptism + " WHERE Officiant <> ''" +
                              " UNION " +
                              "SELECT DISTINCT Officiant FROM " + SS_DB.T_CR_ChurchDef1 + " WHERE Officiant <> ''" +
                              " UNION " +
                              "SELECT DISTINCT Officiant FROM " + SS_DB.T_CR_ChurchDef2 + " WHERE Officiant <> ''" +
                              " UNION " +
                              "SELECT DISTINCT Officiant FROM " + SS_DB.T_CR_ChurchDef3 + " WHERE Officiant <> ''" +
                              " UNION " +
                              "SELECT DISTINCT Officiant FROM " + SS_DB.T_CR_Funeral + " WHERE Officiant <> ''" +
                              " UNION " +
                              "SELECT DISTINCT Officiant FROM " + SS_DB.T_CR_Wedding + " WHERE Officiant <> ''";

            // The list is reused, so it is cleared first to keep location values out of the
            // officiant suggestions.
            list.Clear();

            using (OleDbDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    list.Add(dr[0].ToString());
                }
            }

            // A fresh collection is created, so the location box keeps its own source.
            autoComplete = new AutoCompleteStringCollection();
            autoComplete.AddRange(list.ToArray());

            this.txtOfficiant.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txtOfficiant.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txtOfficiant.AutoCompleteCustomSource = autoComplete;
        }

        /// <summary>
        /// Auto-fills the wife side only in Add mode. This covers new records and copies after
        /// setup, never edits, so saved values of an existing record are not replaced. Selection
        /// happens through the list or through cboWife_TextChanged matching typed text.
        /// </summary>
        private void cboWife_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // only make changes if add
                if (cboWifeName.SelectedIndex > -1 && (this.AddEditMode == (byte)SS_UI.AddEditMode.Add))
                {
                    // declare connection
                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        // This local cls shadows the form's wedding-record field. Only person data
                        // is read into it.
                        Cls_Person cls = new Cls_Person();

                        // The selected item is the KeyValuePair added in
                        // LoadCombosAndTextAutoComplete; its Key is the PersonID.
                        cls.DB_Read(cnn, ((KeyValuePair<int, string>)cboWifeName.SelectedItem).Key);

                        // declare command for vwPersonSource for residence
                        OleDbCommand cmd = new OleDbCommand("SELECT PrimaryAddress, PrimaryCityStatePostal " +
                                                            "FROM " + SS_DB.V_PersonAndContactSource + " " +
                                                            "WHERE PersonID = " + cls.PersonID.ToString(),
                                                            cnn);

                        // load birth name if last name is not birth name
                        if (cls.LastName != cls.PriorSurname)
                        {
                            txtWifeBirthName.Text = cls.PriorSurname;
                        }

                        // load age if birth date exists
                        if (cls.BirthDate != null)
                        {
                            // The birth date is round-tripped through a string and parsed, then
                            // converted to whole years by GetAgeFromDate.
                            txtWifeAge.Text = GetAgeFromDate(DateTime.Parse(cls.BirthDate.ToString())).ToString();
                        }
                        else
                        {
                            txtWifeAge.Text = "";
                        }

                        // declare reader
                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            // If several rows come back, the last one wins. If none do, the
                            // residence box keeps its previous text.
                            while (dr.Read())
                            {
                                txtWifeResidence.Text = dr[0].ToString() + " " + dr[1].ToString();
                            }
                        }

                        // Register number and membership are always overwritten from the person
                        // record, unlike the birth name.
                        txtWifeRegisterNumber.Text = cls.RegisterNumber;

                        chkWifeIsMember.Checked = cls.IsMember;
                    }
                }
            }
            catch (Exception ex)
            {
                this.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Mirror of the wife handler for the husband side, with the same Add-only rule and field
        /// rules.
        /// </summary>
        private void cboHusbandName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // only make changes if add
                if (cboHusbandName.SelectedIndex > -1 && (this.AddEditMode == (byte)SS_UI.AddEditMode.Add))
                {
                    // declare connection
                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        Cls_Person cls = new Cls_Person();

                        cls.DB_Read(cnn, ((KeyValuePair<int, string>)cboHusbandName.SelectedItem).Key);

                        // declare command for vwPersonSource for residence
                        OleDbCommand cmd = new OleDbCommand("SELECT PrimaryAddress, PrimaryCityStatePostal " +
                                                            "FROM " + SS_DB.V_PersonAndContactSource + " " +
                                                            "WHERE PersonID = " + cls.PersonID.ToString(),
                                                            cnn);

                        // load birth name if last name is not birth name
                        if (cls.LastName != cls.PriorSurname)
                        {
                            txtHusbandBirthName.Text = cls.PriorSurname;
                        }

                        // load age if birth date exists
                        if (cls.BirthDate != null)
                        {
                            txtHusbandAge.Text = GetAgeFromDate(DateTime.Parse(cls.BirthDate.ToString())).ToString();
                        }
                        else
                        {
                            txtHusbandAge.Text = "";
                        }

                        // declare reader
                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                txtHusbandResidence.Text = dr[0].ToString() + " " + dr[1].ToString();
                            }
                        }

                        txtHusbandRegisterNumber.Text = cls.RegisterNumber;

                        chkHusbandIsMember.Checked = cls.IsMember;
                    }
                }
            }
            catch (Exception ex)
            {
                this.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Selects the list item whose name exactly matches the typed text, comparing
        /// case-sensitively. Selecting it raises SelectedIndexChanged, which drives the auto-fill.
        /// When no name matches, the current selection is left unchanged.
        /// </summary>
        private void cboWife_TextChanged(object sender, EventArgs e)
        {
            foreach (KeyValuePair<int, string> kvp in cboWifeName.Items)
            {
                if (kvp.Value == cboWifeName.Text)
                {
                    cboWifeName.SelectedItem = kvp;
                    // The first match wins, so for duplicate names only the first person's ID is
                    // ever selected.
                    break; //no need to keep iterating
                }
            }
        }

        /// <summary>
        /// Same exact-match selection for the husband combo.
        /// </summary>
        private void cboHusbandName_TextChanged(object sender, EventArgs e)
        {
            foreach (KeyValuePair<int, string> kvp in cboHusbandName.Items)
            {
                if (kvp.Value == cboHusbandName.Text)
                {
                    cboHusbandName.SelectedItem = kvp;
                    break; //no need to keep iterating
                }
            }
        }

        /// <summary>
        /// Returns an empty string when the data passes. Otherwise it returns messages separated by
        /// new lines, which btnSave_Click shows. Only the return-date rule is checked. The
        /// connection is accepted but not used here.
        /// </summary>
        private string ValidateData(OleDbConnection cnn, bool OnSaveClick)
        {
            try
            {
                // declare string builder
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // make dates are right if we have dates
                if ((dteWeddingDate.DateBoxText.IsDate()) && (dteReturnDate.DateBoxText.IsDate()) && (DateTime.Parse(dteReturnDate.DateBoxText) < DateTime.Parse(dteWeddingDate.DateBoxText)))
                {
                    // Outside a save click, a failing date pair neither marks nor clears the
                    // label. A label already marked red stays red until the dates become valid.
                    if (OnSaveClick)
                    {
                        sb.Append("The wedding date cannot not be later than the return date!" + Environment.NewLine);

                        lblReturnDate.ForeColor = SS_UI.MISSING_INFO_COLOR;
                        toolTip1.SetToolTip(lblReturnDate, "The wedding date cannot not be later than the return date!");
                    }
                }
                else if ((!dteWeddingDate.DateBoxText.IsDate()) || (!dteReturnDate.DateBoxText.IsDate()) || (DateTime.Parse(dteReturnDate.DateBoxText) >= DateTime.Parse(dteWeddingDate.DateBoxText)))
                {
                    lblReturnDate.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblReturnDate, "");
                }

                // set save status indicator
                if (lblReturnDate.ForeColor == SS_UI.MISSING_INFO_COLOR)
                {
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                }
                else if (btnSave.ImageIndex > -1)
                {
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                return sb.ToString();
            }
            catch (Exception ex)
            {
                this.ProcessError(ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");

                // A non-empty return makes btnSave_Click treat the error as a validation failure
                // and show this text.
                return "Error Caught";
            }

        }

        protected void ValidateDataEvent(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // Only a Button sender counts as a save click. The date-box events therefore
                    // pass false.
                    ValidateData(cnn, (sender is Button));
                }
            }
            catch (Exception ex)
            {
                this.ProcessError(ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Copies every control into the shared cls and writes it. Returns false only when an
        /// exception is reported. An Add with every field empty inserts nothing, yet still returns
        /// true, so the form closes with OK and RecordID unchanged.
        /// </summary>
        private bool SaveData(OleDbConnection cnn)
        {
            try
            {
                // load class
                if (cboWifeName.SelectedIndex > -1)
                {
                    cls.Person2ID = ((KeyValuePair<int, string>)cboWifeName.SelectedItem).Key;
                }

                if (cboHusbandName.SelectedIndex > -1)
                {
                    cls.Person1ID = ((KeyValuePair<int, string>)cboHusbandName.SelectedItem).Key;
                }

                cls.PersonName2 = cboWifeName.Text.TrimSpacesOrNull();
                cls.PersonBirthName2 = txtWifeBirthName.Text.TrimSpacesOrNull();
                // An empty age box becomes 0. OnContentChanged keeps the text to digits, and
                // MaxLength 3 bounds the value.
                cls.PersonAge2 = (txtWifeAge.Text.Length > 0) ? int.Parse(txtWifeAge.Text) : 0;
                cls.PersonResidence2 = txtWifeResidence.Text.TrimSpacesOrNull();
                cls.PersonRegisterNumber2 = txtWifeRegisterNumber.Text.TrimSpacesOrNull();
                cls.PersonIsMember2 = chkWifeIsMember.Checked;
                cls.PersonName1 = cboHusbandName.Text.TrimSpacesOrNull();
                cls.PersonBirthName1 = txtHusbandBirthName.Text.TrimSpacesOrNull();
                cls.PersonAge1 = (txtHusbandAge.Text.Length > 0) ? int.Parse(txtHusbandAge.Text) : 0;
                cls.PersonResidence1 = txtHusbandResidence.Text.TrimSpacesOrNull();
                cls.PersonRegisterNumber1 = txtHusbandRegisterNumber.Text.TrimSpacesOrNull();
                cls.PersonIsMember1 = chkHusbandIsMember.Checked;
                cls.Officiant = txtOfficiant.Text.TrimSpacesOrNull();
                cls.EventDate = dteWeddingDate.DateBoxText.ToNullableDateTime();
                cls.License = txtLicense.Text.TrimSpacesOrNull();
                cls.ReturnDate = dteReturnDate.DateBoxText.ToNullableDateTime();
                cls.Location = txtWeddingLocation.Text.TrimSpacesOrNull();
                cls.Witness1 = txtWitness1.Text.TrimSpacesOrNull();
                cls.Witness2 = txtWitness2.Text.TrimSpacesOrNull();
                cls.EventNotes = txtComments.Text.TrimSpacesOrNull();

                // add mode
                if (this.AddEditMode == (byte)SS_UI.AddEditMode.Add)
                {
                    // only save if ANYTHING is present
                    if (cls.PersonName1 != null ||
                        cls.PersonBirthName1 != null ||
                        cls.PersonAge1 != 0 ||
                        cls.PersonResidence1 != null ||
                        cls.PersonRegisterNumber1 != null ||
                        cls.PersonIsMember1 == true ||
                        cls.PersonName2 != null ||
                        cls.PersonBirthName2 != null ||
                        cls.PersonAge2 != 0 ||
                        cls.PersonResidence2 != null ||
                        cls.PersonRegisterNumber2 != null ||
                        cls.PersonIsMember2 == true ||
                        cls.EventDate != null ||
                        cls.ReturnDate != null ||
                        cls.Officiant != null ||
                        cls.Location != null ||
                        cls.License != null ||
                        cls.Witness1 != null ||
                        cls.Witness2 != null ||
                        cls.EventNotes != null
                        )
                    {
                        // Stores the new key so the caller can read it after the dialog returns
                        // OK.
                        this.RecordID = cls.DB_Insert(cnn, true);
                    }
                }
                else
                {
                    // update record
                    cls.DB_Update(cnn, cls.RegisterID);
                }

                return true;
            }
            catch (Exception ex)
            {
                this.ProcessError(ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");

                return false;
            }
        }

        /// <summary>
        /// Marks the form as changed by giving btnSave the Save image, but only from the untouched
        /// -1 state. An Invalid image set by validation is not overwritten here.
        /// </summary>
        protected void ChangesMade(object sender, EventArgs e)
        {
            if (btnSave.ImageIndex < 0 && !this.SuspendDataResourceFlag)
            {
                btnSave.ImageIndex = (int)emImageIndicies.Save;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // declare connection
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // Passing true lets a bad date pair add a message and paint the label red.
                    string sMessage = ValidateData(cnn, true);

                    // save record if pass criteria
                    if (sMessage.Length == 0)
                    {
                        if (this.SaveData(cnn))
                        {
                            // Setting DialogResult on a form shown modally closes it. FormClosing
                            // then sees OK and skips the discard prompt.
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                    else
                    {
                        // On validation failure the form stays open, so the user can correct the
                        // dates.
                        using (frmU_DataEntryError frm = new frmU_DataEntryError(sMessage))
                        {
                            frm.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.ProcessError(ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Any close without OK is checked against the dirty flag. Both Save and Invalid images
        /// count as unsaved changes. Refusing the discard prompt cancels the close.
        /// </summary>
        private void frmM_CR_Wedding_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
            {
                if (btnSave.ImageIndex > -1)
                {
                    if (Messaging.DoYouWantToDiscardChanges())
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                    else
                    {
                        // cancel close event
                        e.Cancel = true;
                    }
                }
                else // no changes made
                {
                    this.DialogResult = DialogResult.Cancel;
                }
            }
        }

        private void frmM_CR_Wedding_Shown(object sender, EventArgs e)
        {
            // Clears the text highlight the combo may show when the form first appears.
            this.cboWifeName.SelectionLength = 0;
        }

        /// <summary>
        /// Counts whole years, subtracting one if this year's birthday has not arrived. Example:
        /// born in June of year Y, today in March of Y+24. Age starts at 24; today minus 24 years
        /// falls in March of Y; June is later, so the result is 23. A leap-day birth counts the new
        /// year from March 1 in common years, because AddYears maps the anniversary to February 28.
        /// </summary>
        private int GetAgeFromDate(DateTime dt)
        {
            DateTime dtToday = DateTime.Today;
            int age = dtToday.Year - dt.Year;

            if (dt.Date > dtToday.AddYears(-age)) age--;

            return age;
        }

        /// <summary>
        /// Normalises the age boxes on each change. "007" parses to 7 and is trimmed to "7", "000"
        /// becomes "0", and non-numeric text is cleared. Empty text ends up empty on either branch.
        /// Assigning Text raises TextChanged again, which re-enters this handler with the
        /// normalised value.
        /// </summary>
        protected void OnContentChanged(object sender, EventArgs e)
        {
            try
            {
                // The sender must be a TextBox, otherwise the cast throws and the error goes to
                // ProcessError.
                TextBox tb = (TextBox)sender;

                if (tb.Text.IsNumeric())
                {
                    if (tb.Text != string.Empty)
                    {
                        if (int.Parse(tb.Text) == 0)
                        {
                            tb.Text = "0";

                            // Moves the caret to the end, since replacing the text would otherwise
                            // reset its position while the user types.
                            tb.Select(tb.Text.Length, 0);
                        }
                        else
                        {
                            tb.Text = tb.Text.TrimStart('0');

                            tb.Select(tb.Text.Length, 0);
                        }
                    }
                }
                else
                {
                    tb.Text = "";
                }
            }
            catch (Exception ex)
            {
                this.ProcessError(ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Opens the help topic for this wedding add/edit screen.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // launch help
            Help.LaunchHelp(Help.WebHelpID_M_CRWedding_AddEdit, false);
        }
    }
}
