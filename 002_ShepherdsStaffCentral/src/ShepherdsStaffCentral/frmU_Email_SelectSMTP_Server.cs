/*
 * Lets the current user pick one of their SMTP server records, or the rdoUseMSOutlook mode, and
 * add, edit or delete rows of the SMTP_Settings table. On opening, the user's rows are loaded into
 * dctSMTP, keyed by combo box index; if the user has no rows, the four built-in servers in
 * strSMTP_Table_Fields are inserted first. Choosing a row fills the fields and decrypts the user
 * ID, password and notes with the project's database GUID; saving encrypts them again before
 * writing SQL. The edit button's Tag and the Cancel/Close button's Text act as mode flags, so
 * EnableDisableTextBoxesAsAppropriate must be the only place that switches them. The choice is
 * handed back through the public smtpClass, which is set to null when no SMTP server is chosen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using static ShepherdsStaffCentral.SS_Email;
using System.Reflection;

namespace ShepherdsStaffCentral
{
    public partial class frmU_Email_SelectSMTP_Server : Form
    {
        /// <summary>
        /// True while the password box holds a password decrypted from the selected record.
        /// text1box_TextChanged and text1box_Enter use it to treat that stored value differently
        /// from one the user types.
        /// </summary>
        private bool mbPasswordFromDatabase;

        /// <summary>
        /// Chooses between the INSERT and UPDATE paths when the edit button saves, and makes
        /// EnableDisableTextBoxesAsAppropriate blank the fields. The New button sets it; a save
        /// that passes the required-field check, or a confirmed cancel, clears it.
        /// </summary>
        private bool bolNewRecordIsBeingCreated = false;

        //Used in resetting the form after various operations
        private const string EDIT_BUTTON_TEXT4EDIT = "Edit SMTP Server";
        /// <summary>
        /// These two values are kept in btnEditSMTP_Server.Tag to track its mode. The designer's
        /// initial Tag equals EDIT_BUTTON_TEXT4EDIT, so the first click enters edit mode.
        /// </summary>
        private const string EDIT_BUTTON_TEXT4SAVING = "Save SMTP Settings";

        //Maps to the positions in a 2 dimensional array containing the Table and various SMTP settings
        private const byte ARRAY_POSITION_SMTP_NAME = 0;
        /// <summary>
        /// The order must match the rows of strSMTP_Table_Fields, because InsertSMTP_ServerRecord
        /// reads the column name for element i from row i. Index 0 is the name and index 8 the
        /// default flag, so every value array has nine elements.
        /// </summary>
        private const byte ARRAY_POSITION_SMTP_SERVER = 1;
        private const byte ARRAY_POSITION_SMTP_PORT = 2;
        private const byte ARRAY_POSITION_ENABLE_SSL = 3;
        private const byte ARRAY_POSITION_PERTINENT_NOTES = 4;
        private const byte ARRAY_POSITION_SS_USERID = 5;
        private const byte ARRAY_POSITION_USERID = 6;
        private const byte ARRAY_POSITION_USERPW = 7;
        private const byte ARRAY_POSITION_DEFAULT_SMTP = 8;

        //Used in moving the form around on the screen
        private bool mbMouseIsDown;
        /// <summary>
        /// Mouse-down point inside lblHeader. It remains the grab offset while dragging, because
        /// the label moves together with the form.
        /// </summary>
        private Point mptLastLocation;

        ////////Built in SMTP record values
        //Column ID, Outlook.COM (Microsoft), Google, Yahoo, Zoho
        public string[,] strSMTP_Table_Fields = new string[9, 5] {
            {"SMTP_Name", "Outlook.COM", "GMail", "Yahoo", "Zoho"},
            {"SMTP_Server", "smtp.live.com", "smtp.gmail.com", "smtp.mail.yahoo.com", "smtp.zoho.com"},
            {"SMTP_Port", "25", "25", "465", "587"},
            {"EnableSSL", "true", "true", "true", "true"},
            {"Notes", "null", "null", "Ports that may work 25 or 465 or 587 or 995", "25 or 465 are other ports that may work."},
            {"SS_UserID", "", "", "", ""},
            {"UserID", "null", "null", "null", "null"},
            {"UserPW", "null", "null", "null", "null"},
            {"DefaultSMTP", "false", "false", "false", "false"}
        };

        /// <summary>
        /// Current application user, read on each reload; every SELECT, the default-clearing UPDATE
        /// and every INSERT are scoped to it.
        /// </summary>
        private string strSS_UserID = "";

        /// <summary>
        /// Result for the caller: filled by the Select button, or by Close when the default SMTP
        /// server is active, and set to null otherwise.
        /// </summary>
        public SMTP_InfoClass smtpClass = new SMTP_InfoClass();

        //Dictionary containing all the available SMTP information for the current user
        private Dictionary<int, SMTP_InfoClass> dctSMTP = new Dictionary<int, SMTP_InfoClass>();

        /// <summary>
        /// InitializeComponent must run first, because the load below fills the combo box and sets
        /// radio buttons that it creates.
        /// </summary>
        public frmU_Email_SelectSMTP_Server()
        {
            InitializeComponent();

            SetUpDictionaryAndComboBox();
        }

        /// <summary>
        /// Reloads everything from the database. It runs once at construction and again after each
        /// delete, which is why both collections are cleared first.
        /// </summary>
        private void SetUpDictionaryAndComboBox()
        {
            string strOleDbConn = SS_Data.GetSSDatabaseConnectionString();

            strSS_UserID = SS_UserInfo.Cls_UserDetail.UserID;
            // Single quotes in the user ID are doubled so the value stays inside the SQL literal.
            string SQL = "SELECT * FROM SMTP_Settings WHERE SS_UserID = '" + EscapeSqlText(strSS_UserID) + "' ORDER BY SMTP_Name";

            // dctSMTP keys are combo box indexes, so both collections must be emptied together to
            // keep key i pointing at item i.
            dctSMTP.Clear();
            cbxSMTP_Names.Items.Clear();
            try
            {
                using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(strOleDbConn))
                {
                    conn.Open();
                    // Set by SS_Email.GetData to report whether the query returned any row.
                    bool bRecordsFound = false;

                    //This is step one try to find the SMTP_Server table's records
                    using (System.Data.OleDb.OleDbDataReader rdr = SS_Email.GetData(SQL, conn, ref bRecordsFound))
                    {
                        //If records were not returned the table exists but has no data to insert the base, default records
                        if (!bRecordsFound)
                        {
                            // Only reached when the user has no rows at all. This includes the
                            // case where the user has deleted every record, so the built-in
                            // servers come back.
                            InsertDefaultRecordsIntoEmptySMTP_Table();
                            //Since records are now in the table close the reader set and re-read the table
                            conn.Close();
                            conn.Open();
                            // Second read of the same user-filtered query after the inserts; if it
                            // still finds nothing, the list stays empty and only the message is
                            // shown.
                            System.Data.OleDb.OleDbDataReader rdr4 = SS_Email.GetData(SQL, conn, ref bRecordsFound);
                            if (bRecordsFound)
                            {
                                SetUpDictionaryAndForm(rdr4);
                                rdr4.Close();
                            }
                            else
                            {
                                MessageBox.Show("The default SMTP Server records do not appear to have been added.  Please close the form and try reopening.  If you continue to receive this message, Please contact WELVANIX Support.");
                            }
                        }
                        else
                        {
                            SetUpDictionaryAndForm(rdr);
                        }
                    }
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                // Each method reports through SS_ErrorHandling with its own number, 401 to 407, so
                // a reported number identifies where the failure happened.
                string strErrNum = "401";
                SS_ErrorHandling.ProcessError(this, ex, strErrNum, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }


        }
        /// <summary>
        /// Converts each row into an SMTP_InfoClass and appends its name to the combo box. Stored
        /// text is used as it is, and the user ID, password and notes stay encrypted until a row is
        /// shown.
        /// </summary>
        private void SetUpDictionaryAndForm(System.Data.OleDb.OleDbDataReader rdr)
        {
            int intDefaultRecord = 0;
            try
            {
                while (rdr.Read())
                {
                    SMTP_InfoClass smtpTempClass = new SMTP_InfoClass();

                    // These conversions throw on text that is not a boolean or an integer, and
                    // ProcessError is then called with 402, leaving the list filled only up to the
                    // failing row.
                    smtpTempClass.bDefault = System.Convert.ToBoolean(rdr["DefaultSMTP"].ToString());
                    smtpTempClass.bEnableSSL = System.Convert.ToBoolean(rdr["EnableSSL"].ToString());
                    smtpTempClass.iSMTP_Port = System.Convert.ToInt32(rdr["SMTP_Port"].ToString());
                    smtpTempClass.sSMTP_Name = rdr["SMTP_Name"].ToString();
                    smtpTempClass.sSMTP_Server = rdr["SMTP_Server"].ToString();
                    smtpTempClass.sUserID = rdr["UserID"].ToString();
                    smtpTempClass.sNotes = rdr["Notes"].ToString();
                    smtpTempClass.SMTP_ID = System.Convert.ToInt32(rdr["SMTP_ID"].ToString());

                    // A NULL column reads as an empty string, so sPW is left unassigned for rows
                    // without a stored password.
                    if (rdr["UserPW"].ToString() != "")
                    {
                        smtpTempClass.sPW = rdr["UserPW"].ToString();
                    }

                    if (rdr["UserID"].ToString().Trim() != "")
                    {
                        smtpTempClass.sUserID = rdr["UserID"].ToString();
                    }
                    //Save the record, then post the combo boxes name
                    dctSMTP.Add(cbxSMTP_Names.Items.Count, smtpTempClass);
                    //Since a record was found, select that server as the default server
                    if (smtpTempClass.bDefault)
                    {
                        // The index is taken before the name is added, so it equals the new item's
                        // position. If several rows are flagged as default, the last one read
                        // wins. Checking the radio enables the record buttons through
                        // rdoUseSMTP_Server_CheckedChanged.
                        intDefaultRecord = cbxSMTP_Names.Items.Count;
                        rdoUseSMTP_Server.Checked = true;
                    }

                    // Added after the dictionary entry under the same Items.Count value, keeping
                    // key and position equal. For example, rows A, B, C get keys 0, 1, 2.
                    cbxSMTP_Names.Items.Add(smtpTempClass.sSMTP_Name);
                }
                // Selects the default row, or row 0 when no row is flagged. This fires
                // cbxSMTP_Names_SelectedIndexChanged to fill the fields.
                cbxSMTP_Names.SelectedIndex = intDefaultRecord;
            }
            catch (Exception ex)
            {
                string strErrNum = "402";
                SS_ErrorHandling.ProcessError(this, ex, strErrNum, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Inserts one row per built-in column of strSMTP_Table_Fields. Column 0 holds the field
        /// names and is skipped, so four records are inserted.
        /// </summary>
        private void InsertDefaultRecordsIntoEmptySMTP_Table()
        {
            try
            {
                string strSQL;
                string SQL = CreateFieldListingForSMTP_Insertion();

                //Create the default entries
                if (SQL != null)
                {
                    strSQL = "INSERT INTO SMTP_Settings" + SQL;
                    // GetLength(1) is 5, so i runs 1 to 4, and each value array takes the 9 rows
                    // (GetLength(0)) of column i.
                    for (int i = 1; i < (strSMTP_Table_Fields.GetLength(1)); i++)
                    {
                        string[] strSMTP_ServerArray = new string[strSMTP_Table_Fields.GetLength(0)];

                        //Setup base SMTP servers, once populated
                        for (int j = 0; j < strSMTP_Table_Fields.GetLength(0); j++)
                        {
                            // Built-in notes are encrypted the same way as user-entered notes, so
                            // the combo box handler can decrypt both. The literal "null" is passed
                            // through and later becomes SQL NULL.
                            if ((j == ARRAY_POSITION_PERTINENT_NOTES) && (strSMTP_Table_Fields[j, i] != "null"))
                            {
                                string strTemp = string.Empty;
                                strSMTP_ServerArray[j] = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, (byte)SS_Security.eCodeSwitch.ENCRYPT, strSMTP_Table_Fields[j, i].Trim(), ref strTemp);
                            }
                            else
                            {
                                strSMTP_ServerArray[j] = strSMTP_Table_Fields[j, i];
                            }
                        }

                        // Each built-in record is a separate INSERT statement.
                        InsertSMTP_ServerRecord(strSQL, strSMTP_ServerArray);
                    }
                }

            }
            catch (Exception ex)
            {
                string strErrNum = "404";
                SS_ErrorHandling.ProcessError(this, ex, strErrNum, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Joins row 0 of every table row into " (SMTP_Name ,SMTP_Server ,SMTP_Port ,EnableSSL
        /// ,Notes ,SS_UserID ,UserID ,UserPW ,DefaultSMTP) VALUES(". The caller prefixes the table
        /// name and InsertSMTP_ServerRecord appends the values.
        /// </summary>
        private string CreateFieldListingForSMTP_Insertion()
        {
            string strSQL = null;
            try
            {
                strSQL = " (";
                for (int i = 0; i < strSMTP_Table_Fields.GetLength(0); i++)
                {
                    if (i > 0)
                    {
                        strSQL += " ," + strSMTP_Table_Fields[i, 0];
                    }
                    else
                    {
                        strSQL += strSMTP_Table_Fields[i, 0];
                    }
                }
                // Left open so InsertSMTP_ServerRecord can append the value list and the closing
                // parenthesis.
                strSQL += ") VALUES(";
            }
            catch (Exception ex)
            {
                string strErrNum = "405";
                SS_ErrorHandling.ProcessError(this, ex, strErrNum, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            return strSQL;
        }
        /// <summary>
        /// Appends the value list to the given "INSERT INTO ... VALUES(" prefix and runs it.
        /// Element i must hold the value for the column named in strSMTP_Table_Fields[i, 0].
        /// </summary>
        private void InsertSMTP_ServerRecord(string SQL, string[] strSMTP_ServerArray)
        {
            string strSQL = "";
            for (int i = 0; i < strSMTP_ServerArray.Count(); i++)
            {
                string strComma = "";
                if (i > 0)
                {
                    strComma = ",";
                }

                // The port and the two flags are written unquoted, as numeric and boolean
                // literals. For example, a built-in record contributes ",465,true," and a
                // form-entered one ",True".
                if (strSMTP_Table_Fields[i, 0] == "SMTP_Port"
                        || strSMTP_Table_Fields[i, 0] == "EnableSSL"
                        || strSMTP_Table_Fields[i, 0] == "DefaultSMTP"
                       )
                {
                    strSQL += strComma + strSMTP_ServerArray[i];
                }
                else
                {
                    // The text "null" marks a value to store as SQL NULL rather than as the word
                    // null.
                    if (strSMTP_ServerArray[i] == "null")
                    {
                        strSQL += strComma + "null ";
                    }
                    else
                    {
                        // The SS_UserID column always receives the form's current user, whatever
                        // the array holds, so the built-in rows, which carry an empty string
                        // there, are assigned to that user.
                        if (strSMTP_Table_Fields[i, 0] == "SS_UserID")
                        {
                            strSQL += strComma + "'" + EscapeSqlText(strSS_UserID) + "' ";
                        }
                        else
                        {
                            strSQL += strComma + "'" + EscapeSqlText(strSMTP_ServerArray[i]) + "' ";
                        }
                    }
                }
            }
            strSQL += ")";
            // Runs the full "INSERT INTO SMTP_Settings (...) VALUES(...)" statement.
            SS_Email.RunExecuteNonQuery(SQL + strSQL, null, null);
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal; for example,
        /// O'Brien becomes O''Brien. A null value returns null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Shows the chosen record. It relies on dctSMTP keys matching combo box positions, and it
        /// is also called directly by btnCancel_Click to discard edits.
        /// </summary>
        private void cbxSMTP_Names_SelectedIndexChanged(object sender, EventArgs e)
        {
            SMTP_InfoClass smtpTempClass = dctSMTP[cbxSMTP_Names.SelectedIndex];

            this.txtSMTP_Name.Text = smtpTempClass.sSMTP_Name;
            this.txtSMTP_Port.Text = smtpTempClass.iSMTP_Port.ToString();
            this.txtSMTP_Server.Text = smtpTempClass.sSMTP_Server;
            this.chkDefaultSMTP.Checked = smtpTempClass.bDefault;
            this.chkEnableSSL.Checked = smtpTempClass.bEnableSSL;

            //Set up indicators for hidden or protected fields
            if (smtpTempClass.sPW != null)
            {
                string strTemp = string.Empty;

                this.text1box.Text = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, (byte)SS_Security.eCodeSwitch.DECRYPT, smtpTempClass.sPW, ref strTemp);
                this.chkSavePassword.Checked = true;
                mbPasswordFromDatabase = true;
                // A stored password is forced masked and the Hide checkbox is locked.
                // text1box_TextChanged unlocks the checkbox once the box is emptied.
                this.chkHidePassword.Enabled = false;
                this.chkHidePassword.Checked = true;
            }
            else
            { //Show empty fields
                this.chkSavePassword.Checked = false;
                this.text1box.Text = "";
                mbPasswordFromDatabase = false;
                this.chkHidePassword.Enabled = true;
            }

            // A user ID longer than three characters also switches the form to SMTP mode, through
            // txtUserID_TextChanged.
            if ((smtpTempClass.sUserID != null) && (smtpTempClass.sUserID.Trim() != ""))
            {
                string strTemp = string.Empty;
                this.txtUserID.Text = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, (byte)SS_Security.eCodeSwitch.DECRYPT, smtpTempClass.sUserID, ref strTemp);
                this.chkSaveUserID.Checked = true;
            }
            else
            { //Show empty fields
                this.txtUserID.Text = "";
                this.chkSaveUserID.Checked = false;
            }

            // Notes read from the database arrive as an empty string rather than null, so this
            // branch runs for them and the empty value is passed to decryption.
            if (smtpTempClass.sNotes != null)
            {
                string strTemp = string.Empty;
                this.rtxtNotes.Text = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, (byte)SS_Security.eCodeSwitch.DECRYPT, smtpTempClass.sNotes, ref strTemp);
            }
            else
            {//Show empty fields
                this.rtxtNotes.Text = "";
            }
        }
        /// <summary>
        /// Toggles masking of the password box; '\0' turns masking off.
        /// </summary>
        private void chkHidePassword_CheckedChanged(object sender, EventArgs e)
        {
            SS_UserInfo.Cls_UserDetail clsTempUser = new SS_UserInfo.Cls_UserDetail();

            if (this.chkHidePassword.Checked)
            {
                text1box.PasswordChar = '*';
            }
            else
            {
                text1box.PasswordChar = '\0';
            }
        }
        /// <summary>
        /// Builds the result from the on-screen values, not from dctSMTP, so unsaved edits are
        /// included. The user ID and password are encrypted, or set to an empty string when blank.
        /// </summary>
        private void btnSelectCurrentSMTP_Settings_Click(object sender, EventArgs e)
        {
            try
            {
                smtpClass.bEnableSSL = chkEnableSSL.Checked;
                // Non-numeric port text throws here; ProcessError is called with 403 and the form
                // stays open.
                smtpClass.iSMTP_Port = Convert.ToInt32(txtSMTP_Port.Text);
                smtpClass.sSMTP_Server = txtSMTP_Server.Text;

                if (this.txtUserID.Text.Trim().Length > 0)
                {
                    string tempStr = string.Empty;
                    smtpClass.sUserID = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, (byte)SS_Security.eCodeSwitch.ENCRYPT, this.txtUserID.Text.Trim(), ref tempStr);
                }
                else
                {
                    smtpClass.sUserID = "";
                }
                smtpClass.sSMTP_Name = txtSMTP_Name.Text;

                if (this.text1box.Text.Trim().Length > 0)
                {
                    string tempStr = string.Empty;
                    smtpClass.sPW = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, (byte)SS_Security.eCodeSwitch.ENCRYPT, this.text1box.Text.Trim(), ref tempStr);
                }
                else
                {
                    smtpClass.sPW = "";
                }

                // The password box is cleared before the form closes, so only the encrypted copy
                // in smtpClass is kept.
                this.text1box.Text = "";
                this.Close();
            }
            catch (Exception ex)
            {
                string strErrNum = "403";
                SS_ErrorHandling.ProcessError(this, ex, strErrNum, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// One button, two modes chosen by its Tag. In edit mode it unlocks the fields. In save
        /// mode it validates, then INSERTs a new record or UPDATEs the selected one, and locks the
        /// fields again.
        /// </summary>
        private void btnEditSMTP_Server_Click(object sender, EventArgs e)
        {
            string strSQL;

            //Check for fields that must be populated, block other records by setting IsValid = false
            bool IsValid = true;

            // The Tag is set only to the two constants, by the designer and by
            // EnableDisableTextBoxesAsAppropriate.
            string tempStr = btnEditSMTP_Server.Tag.ToString();
            if (tempStr == EDIT_BUTTON_TEXT4EDIT)
            {
                bool toEnable = true;
                EnableDisableTextBoxesAsAppropriate(toEnable);
            }
            else
            {
                if (tempStr == EDIT_BUTTON_TEXT4SAVING)
                {
                    // Blank text is rejected here. txtSMTP_Port_Validating has already rejected
                    // non-integer port text, so the later Convert.ToInt32 calls receive an
                    // integer.
                    if ((txtSMTP_Name.Text.Trim().Length == 0) || (txtSMTP_Server.Text.Trim().Length == 0) || (txtSMTP_Port.Text.Trim().Length == 0))
                    {
                        IsValid = false;
                        MessageBox.Show("The following fields must be filled in SMTP Name, SMTP Server, and the Port number!");
                        this.txtSMTP_Name.Focus();
                        this.txtSMTP_Name.Select();
                    }
                    else
                    {
                        // A new record is written first and its dictionary entry is built from the
                        // same value array, so both hold identical encrypted values.
                        if (bolNewRecordIsBeingCreated)
                        {
                            string strFieldNames = CreateFieldListingForSMTP_Insertion();

                            strSQL = "INSERT INTO SMTP_Settings" + strFieldNames;
                            string[] strSMTP_ServerArray = SetUpSMTP_ServerArray();
                            InsertSMTP_ServerRecord(strSQL, strSMTP_ServerArray);
                            //change the record for storage
                            SMTP_InfoClass smtpTempClass = SetUpSMTP_ClassValuesFromEnteredValues(strSMTP_ServerArray);

                            // Taken before the name is added, so the new entry gets the next
                            // index, keeping keys equal to positions.
                            int intDictIndex = cbxSMTP_Names.Items.Count;

                            dctSMTP.Add(intDictIndex, smtpTempClass);
                            // The database assigns SMTP_ID, so it is read back by name; without
                            // it, later updates and deletes by SMTP_ID would not find this row.
                            GetSMPT_ID4Dictionary(smtpTempClass, intDictIndex);
                            cbxSMTP_Names.Items.Add(smtpTempClass.sSMTP_Name);

                        }
                        else
                        {
                            //Update existing Records
                            string strTextUpdateValue = "null";
                            string strUserIDUpdateValue = "null";
                            string strNotesUpdateValue = "null";

                            // The user ID is stored only when Save UserID is checked and the box
                            // is not blank; otherwise both the column and the dictionary entry
                            // become null.
                            if (this.chkSaveUserID.Checked && this.txtUserID.Text.Trim().Length > 0)
                            {
                                string strTemp = string.Empty;
                                dctSMTP[cbxSMTP_Names.SelectedIndex].sUserID = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, (byte)SS_Security.eCodeSwitch.ENCRYPT, this.txtUserID.Text.Trim(), ref strTemp);
                                strUserIDUpdateValue = "'" + EscapeSqlText(dctSMTP[cbxSMTP_Names.SelectedIndex].sUserID) + "'";
                            }
                            else
                            {
                                dctSMTP[cbxSMTP_Names.SelectedIndex].sUserID = null;
                            }

                            // The password follows the same rule, using the Save Password box.
                            if (this.chkSavePassword.Checked && this.text1box.Text.Trim().Length > 0)
                            {
                                string strTemp = string.Empty;
                                dctSMTP[cbxSMTP_Names.SelectedIndex].sPW = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, (byte)SS_Security.eCodeSwitch.ENCRYPT, this.text1box.Text.Trim(), ref strTemp);
                                strTextUpdateValue = "'" + EscapeSqlText(dctSMTP[cbxSMTP_Names.SelectedIndex].sPW) + "'";
                            }
                            else
                            {
                                dctSMTP[cbxSMTP_Names.SelectedIndex].sPW = null;
                            }

                            // Notes are always stored when not blank, encrypted.
                            if ((this.rtxtNotes.Text.Trim().Length > 0))
                            {
                                string strTemp = string.Empty;
                                dctSMTP[cbxSMTP_Names.SelectedIndex].sNotes = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, (byte)SS_Security.eCodeSwitch.ENCRYPT, this.rtxtNotes.Text.Trim(), ref strTemp);
                                strNotesUpdateValue = "'" + EscapeSqlText(dctSMTP[cbxSMTP_Names.SelectedIndex].sNotes) + "'";
                            }
                            else
                            {
                                dctSMTP[cbxSMTP_Names.SelectedIndex].sNotes = null;
                            }

                            // DefaultSMTP is cleared on every row of the current user before the update
                            // below sets it on this record, so at most one of the user's rows carries the flag.
                            if (this.chkDefaultSMTP.Checked)
                            {
                                strSQL = "UPDATE SMTP_Settings SET DefaultSMTP = False WHERE SS_UserID = '" + EscapeSqlText(strSS_UserID) + "'";
                                SS_Email.RunExecuteNonQuery(strSQL, null, null);
                            }

                            // The dictionary is updated before the SQL so it matches the row after
                            // the UPDATE.
                            dctSMTP[cbxSMTP_Names.SelectedIndex].bDefault = this.chkDefaultSMTP.Checked;
                            dctSMTP[cbxSMTP_Names.SelectedIndex].bEnableSSL = this.chkEnableSSL.Checked;
                            dctSMTP[cbxSMTP_Names.SelectedIndex].iSMTP_Port = Convert.ToInt32(this.txtSMTP_Port.Text);
                            dctSMTP[cbxSMTP_Names.SelectedIndex].sSMTP_Name = this.txtSMTP_Name.Text;

                            // Booleans become True or False, and the port is re-rendered as an
                            // integer. Text values are quoted and escaped, while the three
                            // nullable values carry their own quotes or the word null.
                            strSQL = "UPDATE SMTP_Settings SET EnableSSL = " + Convert.ToBoolean(this.chkEnableSSL.Checked).ToString() +
                                                                ", SMTP_Port = " + Convert.ToInt32(this.txtSMTP_Port.Text).ToString() +
                                                                ", Notes = " + strNotesUpdateValue +
                                                                ", UserPW = " + strTextUpdateValue +
                                                                ", UserID = " + strUserIDUpdateValue +
                                                                ", SMTP_Name = '" + EscapeSqlText(this.txtSMTP_Name.Text) + "'" +
                                                                ", SMTP_Server = '" + EscapeSqlText(this.txtSMTP_Server.Text) + "'" +
                                                                ", DefaultSMTP = " + Convert.ToBoolean(this.chkDefaultSMTP.Checked).ToString() +
                                                                " WHERE SMTP_ID = " + dctSMTP[cbxSMTP_Names.SelectedIndex].SMTP_ID.ToString();
                            SS_Email.RunExecuteNonQuery(strSQL, null, null);

                        }

                        // Reached only after the required fields passed, so edit mode ends only
                        // after a write.
                        if (IsValid)
                        {
                            bolNewRecordIsBeingCreated = false;
                            bool toEnable = false;
                            EnableDisableTextBoxesAsAppropriate(toEnable);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds the nine-element value array for a new record from the form, in
        /// strSMTP_Table_Fields row order, for InsertSMTP_ServerRecord.
        /// </summary>
        private string[] SetUpSMTP_ServerArray()
        {
            string[] strSMTP_ServerArray = new string[strSMTP_Table_Fields.GetLength(0)];

            // bool.ToString gives "True" or "False", which InsertSMTP_ServerRecord writes
            // unquoted.
            strSMTP_ServerArray[ARRAY_POSITION_ENABLE_SSL] = this.chkEnableSSL.Checked.ToString();
            strSMTP_ServerArray[ARRAY_POSITION_SMTP_NAME] = this.txtSMTP_Name.Text;
            strSMTP_ServerArray[ARRAY_POSITION_SMTP_PORT] = this.txtSMTP_Port.Text;
            strSMTP_ServerArray[ARRAY_POSITION_SMTP_SERVER] = this.txtSMTP_Server.Text;
            strSMTP_ServerArray[ARRAY_POSITION_SS_USERID] = strSS_UserID;
            strSMTP_ServerArray[ARRAY_POSITION_DEFAULT_SMTP] = this.chkDefaultSMTP.Checked.ToString();
            // The password is kept only when Save Password is checked; otherwise "null" is stored.
            if (this.chkSavePassword.Checked && this.text1box.Text.Trim().Length > 0)
            {
                string strTemp = string.Empty;
                strSMTP_ServerArray[ARRAY_POSITION_USERPW] = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, (byte)SS_Security.eCodeSwitch.ENCRYPT, this.text1box.Text.Trim(), ref strTemp);
            }
            else
            {
                strSMTP_ServerArray[ARRAY_POSITION_USERPW] = "null";
            }
            if (this.rtxtNotes.Text.Trim().Length > 0)
            {
                string strTemp = string.Empty;
                strSMTP_ServerArray[ARRAY_POSITION_PERTINENT_NOTES] = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, (byte)SS_Security.eCodeSwitch.ENCRYPT, this.rtxtNotes.Text.Trim(), ref strTemp);
            }
            else
            {
                strSMTP_ServerArray[ARRAY_POSITION_PERTINENT_NOTES] = "null";
            }
            // Unlike the password, the user ID is stored whenever the box is not blank, regardless
            // of Save UserID.
            if (this.txtUserID.Text.Trim().Length > 0)
            {
                string strTemp = string.Empty;
                strSMTP_ServerArray[ARRAY_POSITION_USERID] = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, (byte)SS_Security.eCodeSwitch.ENCRYPT, this.txtUserID.Text.Trim(), ref strTemp);
            }
            else
            {
                strSMTP_ServerArray[ARRAY_POSITION_USERID] = "null";
            }

            //Empty values set to null
            for (int i = 0; i < strSMTP_ServerArray.Count(); i++)
            {
                // Any element still empty, such as a blank current user ID or an empty encrypted
                // result, becomes "null" so it is written as SQL NULL.
                if (strSMTP_ServerArray[i].Length == 0)
                {
                    strSMTP_ServerArray[i] = "null";
                }
            }

            return strSMTP_ServerArray;
        }
        /// <summary>
        /// Mirrors the array into a dictionary entry and turns "null" markers back into real nulls,
        /// so the combo box handler's null checks treat them as absent. SMTP_ID is filled
        /// afterwards by GetSMPT_ID4Dictionary.
        /// </summary>
        private SMTP_InfoClass SetUpSMTP_ClassValuesFromEnteredValues(string[] strSMTP_ServerArray)
        {
            return new SS_Email.SMTP_InfoClass
            {
                bDefault = this.chkDefaultSMTP.Checked,
                bEnableSSL = this.chkEnableSSL.Checked,
                iSMTP_Port = Convert.ToInt32(this.txtSMTP_Port.Text),
                sSMTP_Name = this.txtSMTP_Name.Text,
                sSMTP_Server = this.txtSMTP_Server.Text,
                sUserID = strSMTP_ServerArray[ARRAY_POSITION_USERID] == "null" ? null : strSMTP_ServerArray[ARRAY_POSITION_USERID],
                sNotes = strSMTP_ServerArray[ARRAY_POSITION_PERTINENT_NOTES] == "null" ? null : strSMTP_ServerArray[ARRAY_POSITION_PERTINENT_NOTES],
                sPW = strSMTP_ServerArray[ARRAY_POSITION_USERPW] == "null" ? null : strSMTP_ServerArray[ARRAY_POSITION_USERPW]
            };
        }
        /// <summary>
        /// Finds the database ID of a just-inserted record. smtpTempClass and
        /// dctSMTP[intComboBoxNumber] are the same object when called from the save path.
        /// </summary>
        private void GetSMPT_ID4Dictionary(SMTP_InfoClass smtpTempClass, int intComboBoxNumber)
        {
            try
            {
                string strOleDbConn = SS_Data.GetSSDatabaseConnectionString();

                using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(strOleDbConn))
                {
                    conn.Open();

                    bool bRecordsFound = false;

                    // Sorting by SMTP_ID descending makes the first row the highest-numbered one
                    // with that name, so it is the one read when names repeat.
                    string SQL = "SELECT SMTP_ID, SMTP_Name,SMTP_Server FROM SMTP_Settings WHERE SS_UserID = '" + EscapeSqlText(strSS_UserID) + "' AND SMTP_Name = '" + EscapeSqlText(dctSMTP[intComboBoxNumber].sSMTP_Name) + "' ORDER BY SMTP_ID DESC";

                    // Stays -1 when no matching row is found.
                    smtpTempClass.SMTP_ID = -1;

                    using (System.Data.OleDb.OleDbDataReader rdr = SS_Email.GetData(SQL, conn, ref bRecordsFound))
                    {
                        if (bRecordsFound)
                        {
                            rdr.Read();
                            // The ID is taken only when the server also matches; otherwise the
                            // entry keeps -1.
                            if ((rdr["SMTP_Name"].ToString() == smtpTempClass.sSMTP_Name) && (rdr["SMTP_Server"].ToString() == smtpTempClass.sSMTP_Server))
                            {
                                try
                                {
                                    dctSMTP[intComboBoxNumber].SMTP_ID = Convert.ToInt32(rdr["SMTP_ID"].ToString());
                                }
                                catch (Exception ex)
                                {
                                    string strErrNum = "406";
                                    SS_ErrorHandling.ProcessError(this, ex, strErrNum, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                                }
                            }
                        }

                    }
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                string strErrNum = "407";
                SS_ErrorHandling.ProcessError(this, ex, strErrNum, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// The flag must be set before the call below, so that the call blanks the fields. The Save
        /// checkboxes start unchecked, so nothing is stored unless the user opts in.
        /// </summary>
        private void btnNewSMTP_Server_Click(object sender, EventArgs e)
        {

            this.bolNewRecordIsBeingCreated = true;
            this.chkSavePassword.Checked = false;
            this.chkSaveUserID.Checked = false;
            EnableDisableTextBoxesAsAppropriate(true);
        }
        /// <summary>
        /// Switches between viewing and editing. The field controls and the Save checkboxes follow
        /// the argument, while Delete, New and Select take the opposite state. The edit button
        /// itself stays enabled so it can save.
        /// </summary>
        private void EnableDisableTextBoxesAsAppropriate(bool bolEnableTextBoxes)
        {

            this.txtSMTP_Name.Enabled = bolEnableTextBoxes;
            this.txtSMTP_Port.Enabled = bolEnableTextBoxes;
            this.txtSMTP_Server.Enabled = bolEnableTextBoxes;
            this.chkDefaultSMTP.Enabled = bolEnableTextBoxes;
            this.chkEnableSSL.Enabled = bolEnableTextBoxes;
            this.chkSavePassword.Enabled = bolEnableTextBoxes;
            this.chkSaveUserID.Enabled = bolEnableTextBoxes;
            // Disabling Delete, New and Select while editing prevents the selection or the list
            // from changing underneath unsaved input.
            this.btnDeleteSMTP_Server.Enabled = (bolEnableTextBoxes == false);


            this.btnNewSMTP_Server.Enabled = (bolEnableTextBoxes == false);
            this.btnSelectSMTPSettings.Enabled = (bolEnableTextBoxes == false);
            if (bolEnableTextBoxes)
            {
                // A new record starts blank with SSL on and not default.
                if (bolNewRecordIsBeingCreated)
                {
                    this.txtSMTP_Name.Text = "";
                    this.txtSMTP_Port.Text = "";
                    this.txtSMTP_Server.Text = "";
                    this.txtUserID.Text = "";
                    this.text1box.Text = "";
                    this.rtxtNotes.Text = "";
                    this.chkDefaultSMTP.Checked = false;
                    this.chkEnableSSL.Checked = true;
                }
                // The Tag switches the edit button into save mode, and the image shows it.
                this.btnEditSMTP_Server.Tag = EDIT_BUTTON_TEXT4SAVING;
                this.btnEditSMTP_Server.Image = ShepherdsStaffCentral.Properties.Resources.Save_16x;
                this.txtSMTP_Name.Focus();
                this.txtSMTP_Name.Select();
                // btnCancel_Click branches on this text, so "Cancel" means discard edits and
                // "Close" means leave the form.
                this.btnCancel.Text = "Cancel";
                this.btnCancel.Visible = true;
            }
            else
            {
                this.btnEditSMTP_Server.Image = ShepherdsStaffCentral.Properties.Resources.Edit_16x;
                this.btnEditSMTP_Server.Tag = EDIT_BUTTON_TEXT4EDIT;
                this.btnCancel.Text = "Close";
                this.btnCancel.Visible = true;
            }
        }
        /// <summary>
        /// Setting e.Cancel keeps focus in the box until the quote is removed.
        /// </summary>
        private void txtSMTP_Name_Validating(object sender, CancelEventArgs e)
        {
            if (this.txtSMTP_Name.Text.Contains("'"))
            {
                MessageBox.Show("The SMTP name cannot contain single quotes!");
                e.Cancel = true;
            }
        }
        private void txtSMTP_Server_Validating(object sender, CancelEventArgs e)
        {
            if (this.txtSMTP_Server.Text.Contains("'"))
            {
                MessageBox.Show("The SMTP Server cannot contain single quotes!");
                e.Cancel = true;
            }
        }
        /// <summary>
        /// A blank port is allowed here and caught at save time; non-blank text must parse as
        /// Int32. For example, 587 passes and 58a is rejected.
        /// </summary>
        private void txtSMTP_Port_Validating(object sender, CancelEventArgs e)
        {
            if (this.txtSMTP_Port.Text.Trim().Length > 0)
            {
                int SMTP_Port = 0;
                if (!Int32.TryParse(this.txtSMTP_Port.Text.Trim(), out SMTP_Port))
                {
                    MessageBox.Show("Port number must be an integer!");
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// The confirmation defaults to No (Button2). The record is identified by the SMTP_ID of
        /// the selected entry.
        /// </summary>
        private void btnDeleteSMTP_Server_Click(object sender, EventArgs e)
        {

            if ((cbxSMTP_Names.Items.Count > 0) && (MessageBox.Show("Delete " + dctSMTP[cbxSMTP_Names.SelectedIndex].sSMTP_Name + " from the database?", "Delete this SMTP Server", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes))
            {
                // Deletes by ID only, so other records with the same name are kept.
                SS_Email.RunExecuteNonQuery("DELETE FROM SMTP_Settings WHERE SMTP_ID = " + dctSMTP[cbxSMTP_Names.SelectedIndex].SMTP_ID.ToString(), null, null);

                // A full reload rebuilds the keys from 0. If the last record was deleted, this
                // re-inserts the built-in servers.
                SetUpDictionaryAndComboBox();
            }
        }
        /// <summary>
        /// Empty handler that the designer wires to the notes label's DoubleClick; removing it also
        /// requires removing that wiring.
        /// </summary>
        private void lblMessageText_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Acts as Cancel while editing and as Close otherwise, based on the text set by
        /// EnableDisableTextBoxesAsAppropriate.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // While editing, a confirmed cancel reloads the selected record's stored values over
            // the edits.
            if (this.btnCancel.Text == "Cancel")
            {
                if (System.Windows.Forms.MessageBox.Show("Are you sure you wish to cancel the changes?", "Cancel changes?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    bolNewRecordIsBeingCreated = false;
                    // Index -1 means nothing is selected, so the dictionary lookup in the handler
                    // is skipped.
                    if (cbxSMTP_Names.SelectedIndex >= 0)
                    {
                        cbxSMTP_Names_SelectedIndexChanged(this, EventArgs.Empty);
                    }
                    bool toEnable = false;
                    EnableDisableTextBoxesAsAppropriate(toEnable);
                }
            }
            else
            {
                /*
                 Keep this logic but since we now have the ability to 
                 set the default or not when the do not make default 
                 is checked we want to fill in the SMTP Settings without 
                 having to click the Select button appropriately
                */
                if (this.rdoUseSMTP_Server.Checked)
                {
                    // Closing with the default server shown in SMTP mode fills smtpClass as if
                    // Select had been clicked.
                    if (this.chkDefaultSMTP.Checked)
                    {
                        this.btnSelectCurrentSMTP_Settings_Click(null, null);
                    }
                    else
                    {
                        // Any other close hands the caller a null smtpClass.
                        smtpClass = null;
                    }
                }
                else
                {
                    smtpClass = null;
                }
                this.Close();
            }
        }
        /// <summary>
        /// Starts a header drag. The form has no control box, so the header is the way to move it.
        /// </summary>
        private void lblHeader_MouseDown(object sender, MouseEventArgs e)
        {
            mbMouseIsDown = true;
            mptLastLocation = e.Location;
        }
        private void lblHeader_MouseUp(object sender, MouseEventArgs e)
        {
            mbMouseIsDown = false;
        }
        /// <summary>
        /// Moves the form by the mouse's offset from the grab point. For example, with a grab at
        /// (50,10) and the mouse at (60,12), the form moves 10 right and 2 down.
        /// </summary>
        private void lblHeader_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.mbMouseIsDown)
            {
                // Update repaints at once so the form follows the mouse smoothly.
                this.Location = new System.Drawing.Point((this.Location.X - this.mptLastLocation.X) + e.X, (this.Location.Y - this.mptLastLocation.Y) + e.Y);
                this.Update();
            }
        }
        /// <summary>
        /// Wired to both radio buttons, so it runs for the one being unchecked and the one being
        /// checked. Reading rdoUseMSOutlook gives the same result either way.
        /// </summary>
        private void rdoUseSMTP_Server_CheckedChanged(object sender, EventArgs e)
        {
            bool bool2Enable;

            // Outlook mode disables every record button, matching the designer's initial state.
            if (this.rdoUseMSOutlook.Checked)
            {
                bool2Enable = false;
            }
            else
            {
                bool2Enable = true;
            }

            btnDeleteSMTP_Server.Enabled = bool2Enable;
            btnEditSMTP_Server.Enabled = bool2Enable;
            btnNewSMTP_Server.Enabled = bool2Enable;
            btnSelectSMTPSettings.Enabled = bool2Enable;
        }
        /// <summary>
        /// Typing a user ID longer than three characters after trimming selects SMTP mode; for
        /// example, "abcd" switches and "abc" does not.
        /// </summary>
        private void txtUserID_TextChanged(object sender, EventArgs e)
        {
            if (this.txtUserID.Text.Trim().Length > 3)
            {
                this.rdoUseSMTP_Server.Checked = true;
            }
        }
        /// <summary>
        /// Wired to the password box. It also fires when cbxSMTP_Names_SelectedIndexChanged loads a
        /// stored password.
        /// </summary>
        private void text1box_TextChanged(object sender, EventArgs e)
        {
            //If the password box is cleared allow the checkbox to be reactivated
            if ((this.text1box.Text.Trim().Length == 0) && (mbPasswordFromDatabase))
            {
                this.chkHidePassword.Enabled = true;
            }
            // A user ID longer than three characters plus any password switches the form to SMTP
            // mode.
            if ((this.txtUserID.Text.Trim().Length > 3) && (this.text1box.Text.Trim().Length > 0))
            {
                this.rdoUseSMTP_Server.Checked = true;
            }
        }
        private void lblMessageText_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// When the box holds a stored password, its text is selected on entry, so typing replaces
        /// it.
        /// </summary>
        private void text1box_Enter(object sender, EventArgs e)
        {
            if (mbPasswordFromDatabase)
            {
                this.text1box.Select(0, this.text1box.Text.Trim().Length);
            }
        }
    }
}
