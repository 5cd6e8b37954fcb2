/*
 * Rewrites names and addresses in the People, Households and Addresses tables so each word starts
 * with a capital, updating only the fields whose text changes. The constructor fills the
 * instruction label, and Load then appends how long ago the newest BackupHistory row was, read
 * through the nested BackupClassInfo, keeping that date and day count in fields. The checkboxes
 * enable the Convert button. Its handler warns using those stored backup fields, counts the rows
 * of each chosen table to size the progress bar, then reads every row and issues one parameterized
 * UPDATE per changed field over the same open connection. Dragging the header label moves the
 * form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Security.Cryptography;

namespace ShepherdsStaffCentral {
    public partial class frmU_UpperCase : Form {
        /// <summary>
        /// True only between a MouseDown and MouseUp on the header label; MouseMove drags the form
        /// only while it is set.
        /// </summary>
        private bool mbMouseIsDown;
        /// <summary>
        /// Cursor position relative to the header label at MouseDown. It never changes during a
        /// drag because the label moves with the form.
        /// </summary>
        private Point mptLastLocation;
        /// <summary>
        /// Set in Load from BackupClassInfo and only shown in the Convert click message. With no
        /// backup history it holds a date 200 years back.
        /// </summary>
        private DateTime dtgBackupDate;
        /// <summary>
        /// Stays -1 when Load finds no backup location, so the Convert handler then asks no backup
        /// question and goes straight on.
        /// </summary>
        private int intDaysSinceTheLastBackup = -1;

        /// <summary>
        /// Runs before Load, so the backup section that Load appends ends up after this instruction
        /// text.
        /// </summary>
        public frmU_UpperCase() {
            InitializeComponent();
            String strInstructions = "This utility is designed to correct the following problems:  \n\n";
            strInstructions += "1. A CASS Certification company or software package has converted all ";
            strInstructions += "of your addresses to upper case.  \n";
            strInstructions += "2. You've converted your data from ";
            strInstructions += "another program which stored all your names and addresses in upper case.\n";
            strInstructions += "3. Someone entered your names and addresses using all caps and you ";
            strInstructions += "now want them in mixed case.\n\n";
            strInstructions += "This utility scans your names and addresses and, where possible, ";
            strInstructions += "converts them from all caps to mixed case.  It also changes lower case to mixed case, ";
            strInstructions += "using the same rules, and even corrects problems with existing ";
            strInstructions += "mixed case entries.\n\n";
            strInstructions += "Note:  This is not a 100 percent ";
            strInstructions += "solution.  Not all names and addresses can be accurately converted, due to differences in how people choose to spell names.  ";
            strInstructions += "Please scan your records after running the conversion and make any ";
            strInstructions += "necessary changes.";

            lblInstructions.Text = strInstructions;
        }

        private void btnClose_Click(object sender, EventArgs e) { Close(); }

        /// <summary>
        /// Starts a drag of the form by its header label.
        /// </summary>
        private void lblHeader_MouseDown(object sender, MouseEventArgs e) {
            mbMouseIsDown = true;
            mptLastLocation = e.Location;
        }

        private void lblHeader_MouseUp(object sender, MouseEventArgs e) {
            mbMouseIsDown = false;
        }

        /// <summary>
        /// The new form position is the old one plus the cursor's offset from its MouseDown point.
        /// For example, with the form at (100,100) and the drag started at (10,5), moving to (14,5)
        /// puts the form at (104,100). Update repaints at once so the form follows the cursor
        /// smoothly.
        /// </summary>
        private void lblHeader_MouseMove(object sender, MouseEventArgs e) {
            if (mbMouseIsDown) {
                Location = new Point((Location.X - mptLastLocation.X) + e.X, (Location.Y - mptLastLocation.Y) + e.Y);

                Update();
            }
        }

        /// <summary>
        /// Nothing is written unless dlgShallWeProceed is still Yes after the backup checks.
        /// </summary>
        private void ctlSSBTN_Convert_Click(object sender, EventArgs e) {
            DialogResult dlgShallWeProceed = DialogResult.Yes;


            // Shown on every click, even with no backup history, where the date is the
            // 200-years-back fallback.
            MessageBox.Show("Last backup done was at " + dtgBackupDate.ToShortTimeString() +
                           " on " + dtgBackupDate.ToShortDateString());

            // With more than 10 days the prompt is stronger, and with 2 to 10 days it is milder.
            // Answering No to either prompt cancels the conversion. At 1 day or less, or at -1, no
            // question is asked.
            if (intDaysSinceTheLastBackup > 10) {
                // Over 10 days, answering No cancels the conversion.
                dlgShallWeProceed = MessageBox.Show("There has been " + intDaysSinceTheLastBackup.ToString() + " days since your last backup.  Are you prepared to reenter all the data if something " +
                                "goes wrong and you need to go to this backup?",
                                "Backup", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            else if (intDaysSinceTheLastBackup > 1) {
                dlgShallWeProceed = MessageBox.Show("There has been " + intDaysSinceTheLastBackup.ToString() + " since your last backup.",
                                "Backup", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1 );
            }


            if (dlgShallWeProceed == DialogResult.Yes) {
                try {
                    // The one connection serves the count queries, the row readers and every
                    // UPDATE, and the using block disposes it even when an exception escapes to
                    // the outer catch.
                    using (OleDbConnection conn = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString())) {
                        conn.Open();
                        bool bSQLResult = false;
                        // Each index pairs a checkbox with the same index in strKeyIds,
                        // strTableName and the rows of strArrayFieldNames, so all four arrays must
                        // stay in the same order.
                        bool[] bIsChecked = new bool[3];
                        bIsChecked[0] = chkConvertPersonNames.Checked;
                        bIsChecked[1] = chkConvertHHNames.Checked;
                        bIsChecked[2] = chkConvertAddresses.Checked;

                        string[] strKeyIds = new string[3] { "PersonID", "HouseID", "AddressID" };
                        string[] strTableName = new string[3] { "People", "Households", "Addresses" };

                        // Each row lists the text columns of one table. An empty string ends the
                        // list, because both loops below stop at the first blank entry, so a new
                        // column must go before the blanks.
                        string[,] strArrayFieldNames = new string[3, 8] {
                            {"FirstName", "MiddleName", "LastName", "Title", "Salutation", "PreferredName", "PriorSurname", "NameSuffix"},
                            {"HouseholdName", "AddresseeStyle1", "AddresseeStyle2", "Salutation", "", "", "", ""},
                            { "Line1", "Line2", "Line3", "City", "", "", "", ""}
                        };

                        int intTotalRecordCountToProcess = 0;
                        
                        progressBar1.Value = 0;
                        progressBar1.Visible = true;

                        // First pass: total the row counts of the chosen tables so the progress
                        // bar maximum matches the rows read in the second pass.
                        for (int i = 0; i < bIsChecked.Count(); i++) {
                            if (bIsChecked[i]) {
                                String strSQLCount = "SELECT COUNT(" + strKeyIds[i] + ")" +
                                                     " FROM " + strTableName[i];

                                // Rows are only read when GetData reports success through
                                // bSQLResult; otherwise that table adds nothing to the total.
                                using (OleDbDataReader rsSQLResult = SS_Email.GetData(strSQLCount, conn, ref bSQLResult)) {
                                    if (bSQLResult) {
                                        try {
                                            rsSQLResult.Read();

                                            int intRecordCountToProcess = Convert.ToInt32(rsSQLResult[0].ToString());
                                            intTotalRecordCountToProcess += intRecordCountToProcess;
                                        }
                                        catch (Exception ex) {
                                            // A failing count read is swallowed, and that table
                                            // contributes 0 to the total.
                                            String sTemp = ex.Message;
                                        }
                                    }
                                    rsSQLResult.Close();
                                }
                            }
                        }

                        progressBar1.Maximum = intTotalRecordCountToProcess;

                        int intCounter = 0;
                        // Second pass: for each chosen table, select the key and the listed
                        // columns, then test and rewrite each value.
                        for (int i = 0; i < bIsChecked.Count(); i++) {
                            if (bIsChecked[i]) {
                                // For People this builds "SELECT PersonID, FirstName, MiddleName,
                                // LastName, Title, Salutation, PreferredName, PriorSurname,
                                // NameSuffix FROM People".
                                String strSQL = "SELECT " + strKeyIds[i];

                                for (int j = 0; j < strArrayFieldNames.GetLength(1); j++) {
                                    if (strArrayFieldNames[i, j].Trim().Length <= 0) { break; }
                                    strSQL += ", " + strArrayFieldNames[i, j];
                                }

                                strSQL += " FROM " + strTableName[i];

                                using (OleDbDataReader rsSQLResult = SS_Email.GetData( strSQL, conn, ref bSQLResult)) {
                                    if (bSQLResult) {
                                        while (rsSQLResult.Read()) {
                                            // The value is set before the increment, so it shows
                                            // how many rows have been finished across all tables.
                                            progressBar1.Value = intCounter;
                                            progressBar1.Refresh();
                                            intCounter += 1;


                                            // The key is read back as an integer and placed
                                            // straight into the UPDATE's WHERE clause.
                                            int intID = Convert.ToInt32(rsSQLResult[strKeyIds[i]].ToString());

                                            for (int j = 0; j < strArrayFieldNames.GetLength(1); j++) {
                                                if (strArrayFieldNames[i, j].Trim().Length == 0) { break; }


                                                // A database null converts to an empty string here,
                                                // so it is skipped by the length test below and
                                                // never written.
                                                String strFieldValue = rsSQLResult[strArrayFieldNames[i, j]].ToString();
                                                bool bFlaggedChange = false;
                                                String strNewFieldValue = null;
                                                
                                                
                                                bool bUpper;

                                                //First lets see if there is a need to clean the field's value
                                                if (strFieldValue.Trim().Length > 0) {

                                                    // The value is trimmed first. When any character
                                                    // changes, the trimmed text is what gets written,
                                                    // but a value whose only difference is leading or
                                                    // trailing space is left as stored.
                                                    char[] charFieldValue = strFieldValue.Trim().ToCharArray();
                                                    // bUpper means the next ASCII letter should be
                                                    // capital. It starts true for the first letter and
                                                    // is cleared after any letter, digit or punctuation,
                                                    // and it is set again after a space or a replaced
                                                    // line break or tab.
                                                    bUpper = true;

                                                    for (int k = 0; k < charFieldValue.Length; k++) {
                                                        // Only ASCII A-Z and a-z are ever changed. For
                                                        // example, "JOHN" becomes "John". "O'BRIEN" becomes
                                                        // "O'brien", because the apostrophe clears bUpper.
                                                        // "McDonald" becomes "Mcdonald". Accented letters
                                                        // fall to the last branch and stay as they are.
                                                        if (charFieldValue[k] >= 'A' && charFieldValue[k] <= 'Z' && bUpper == false) {
                                                            charFieldValue[k] = Convert.ToChar(charFieldValue[k].ToString().ToLower());
                                                            bFlaggedChange = true;
                                                        }
                                                        else if (charFieldValue[k] >= 'a' && charFieldValue[k] <= 'z' && bUpper == true) {
                                                            charFieldValue[k] = Convert.ToChar(charFieldValue[k].ToString().ToUpper());
                                                            bFlaggedChange = true;
                                                            bUpper = false;
                                                        }
                                                        else if (charFieldValue[k] == ' ') {
                                                            try {
                                                                //This is the in between a and an after look for the character right after the space.
                                                                //  this will only occur when rectifying a single word entry
                                                                if (charFieldValue[k + 1] == 'a' ||
                                                                      charFieldValue[k + 1] == 'A') {

                                                                    //are they far away from the end?
                                                                    if (k + 5 <= charFieldValue.Length) {
                                                                        string strTestValue = charFieldValue[k + 1].ToString() +
                                                                                               charFieldValue[k + 2].ToString() +
                                                                                               charFieldValue[k + 3].ToString();
                                                                        if (strTestValue.ToUpper() == "AND" && charFieldValue[k + 4] == ' ') {
                                                                            bUpper = false;
                                                                        }
                                                                        else {
                                                                            bUpper = true;
                                                                        }
                                                                    }
                                                                    else {
                                                                        bUpper = true;
                                                                    }
                                                                }
                                                                else {
                                                                    bUpper = true;
                                                                }
                                                            }
                                                            catch (Exception ex) {
                                                                String sTemp = ex.Message;
                                                                // Any failing look-ahead falls back to capitalizing
                                                                // the next letter.
                                                                bUpper = true;
                                                            }
                                                        }
                                                        else if (charFieldValue[k] == '\n' ||
                                                                 charFieldValue[k] == '\r' ||
                                                                 charFieldValue[k] == '\t') {
                                                            // Line breaks and tabs inside the value become
                                                            // spaces and always count as a change. Unlike a real
                                                            // space, they do not trigger the "and" check, so an
                                                            // "and" after one is capitalized.
                                                            charFieldValue[k] = ' ';
                                                            bFlaggedChange = true;
                                                            bUpper = true;
                                                        }
                                                        else {
                                                            bUpper = false;
                                                        }
                                                    }

                                                    //What did we find out?
                                                    if (bFlaggedChange) {
                                                        //if so go with the changed value
                                                        try {
                                                            // Only flagged fields cost a database round trip.
                                                            // Values already in the expected form are left
                                                            // untouched.
                                                            strNewFieldValue = new string(charFieldValue);
                                                       
                                                            using (OleDbCommand cmdUpdate = new OleDbCommand("UPDATE " + strTableName[i] + " SET " +
                                                                           strArrayFieldNames[i, j] + " = " +
                                                                           "@sFV WHERE " + strKeyIds[i] + " = " +
                                                                           intID, conn)) {

                                                                // The new text goes in as a parameter, and the
                                                                // table, column and key name come from the fixed
                                                                // arrays above. OleDb binds parameters by position,
                                                                // so the single @sFV placeholder gets this value.
                                                                cmdUpdate.Parameters.AddWithValue("@sFV", strNewFieldValue);

                                                                cmdUpdate.ExecuteNonQuery();
                                                            }
                                                        }
                                                        catch (Exception ex) {
                                                            // A failed update is reported for that one field,
                                                            // and the loop continues with the rest of the row
                                                            // and table.
                                                            MessageBox.Show(ex.Message);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        conn.Close();

                        // This is reached whenever no exception escapes, even if some GetData
                        // calls reported failure and those tables were skipped.
                        MessageBox.Show("Finished converting cases!");
                        progressBar1.Visible = false;
                        progressBar1.Value = 0;
                    }
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
        }

        /// <summary>
        /// Returns 0 or 1 from one cryptographic random byte. The byte plus one is cast back to
        /// byte, which wraps 255 to 0, and then taken modulo 2. For example, 4 gives 5, which gives
        /// 1, and 255 gives 0. The wrapped values cover all 256 bytes, so each result comes from
        /// 128 of them.
        /// </summary>
        private int GetRandomCoinFlip() {
            var rng = new RNGCryptoServiceProvider();
            byte[] nr = new byte[1];
            rng.GetBytes(nr);

            int intRC = (byte)(nr[0] + 1) % 2;

            return intRC;
        }

        /// <summary>
        /// Shared Click handler of all three checkboxes. Convert starts disabled in the designer
        /// and is enabled only while at least one table is chosen.
        /// </summary>
        private void CheckBoxClickedOn(object sender, EventArgs e) {

            try
            {
                CheckBox chkTemp = (CheckBox)sender;

                if (chkConvertAddresses.Checked ||
                    chkConvertHHNames.Checked ||
                    chkConvertPersonNames.Checked)
                {
                    ctlSSBTN_Convert.Enabled = true;
                }
                else
                {
                    ctlSSBTN_Convert.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Appends the backup section to the instructions and sets the two backup fields that the
        /// Convert handler uses.
        /// </summary>
        private void frmU_UpperCase_Load(object sender, EventArgs e)
        {
            BackupClassInfo bciBackupDone = new BackupClassInfo();
            dtgBackupDate = bciBackupDone.DtgLastBackupDate;

            lblInstructions.Text += ("\n\nLAST BACKUP\n");
            // A null location means GetData reported no row, or the BackupClassInfo constructor
            // failed before setting it. In that case intDaysSinceTheLastBackup keeps its -1.
            if (bciBackupDone.StrBackupLocation == null)
            {
                lblInstructions.Text += ("BASED ON BACKUP HISTORY THERE IS NO BACKUPS.  \nIT IS STRONGLY ENCOURAGED TO BACKUP THE DATABASE ON A REGULAR BASIS!");
            }
            else
            {
                TimeSpan elapsedTime = DateTime.Now - bciBackupDone.DtgLastBackupDate;


                // Convert.ToInt32 rounds the fractional day count to the nearest integer, with
                // halves going to the even number, so 1.6 days counts as 2 and 10.5 counts as 10.
                int intDaysDiff = Convert.ToInt32(elapsedTime.TotalDays);
                intDaysSinceTheLastBackup = intDaysDiff;

                String strDaysDiff = "\nThere has been " + intDaysDiff.ToString() + " days since your last backup.";
                // Beyond 15 days the whole line is upper-cased and framed in asterisks. Trim drops
                // the leading line break first, so this line joins the previous one without a
                // break.
                if (intDaysDiff > 15) { strDaysDiff = "*****" + strDaysDiff.ToUpper().Trim() + " *****"; }

                lblInstructions.Text += strDaysDiff;

            }
        }

        /// <summary>
        /// Reads the newest BackupHistory row once, in its constructor, and exposes the values
        /// through read-only properties.
        /// </summary>
        public class BackupClassInfo
        {
            public BackupClassInfo() {
                try
                {
                    using (OleDbConnection conAdmin = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                    {
                        conAdmin.Open();

                        // TOP 1 with descending BackupDTG picks the most recent backup, whether or
                        // not it was verified or successful.
                        String strSQL = "SELECT TOP 1 BackupDTG, BackupDestination, IsVerified, UserID, IsBackupSuccessful FROM BackupHistory ORDER BY BackupDTG DESC";
                        bool bSQL = false;

                        using (OleDbDataReader rsSQL = SS_Email.GetData(strSQL, conAdmin, ref bSQL)) {
                            if (bSQL) {
                                // When GetData succeeds, this reads the first row and converts
                                // each column through its string form, so a column that does not
                                // parse throws and is caught below.
                                rsSQL.Read();
                                dtgLastBackupDate = Convert.ToDateTime(rsSQL["BackupDTG"].ToString());
                                strBackupLocation = rsSQL["BackupDestination"].ToString();
                                bolIsVerified = Convert.ToBoolean(rsSQL["IsVerified"].ToString());
                                strUserID = rsSQL["UserID"].ToString();
                                bolBackupWasSuccessful = Convert.ToBoolean(rsSQL["IsBackupSuccessful"].ToString());
                            }
                            else {
                                // Used when GetData reports failure: the date is set far back and
                                // the location and user to null. Callers test the null location.
                                // bolBackupWasSuccessful keeps its default false.
                                dtgLastBackupDate = DateTime.Now.AddYears(-200);
                                strBackupLocation = null;
                                bolIsVerified = false;
                                strUserID = null;
                            }
                        }

                        conAdmin.Close();
                    }
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }

            private DateTime dtgLastBackupDate;
            public DateTime DtgLastBackupDate { get { return dtgLastBackupDate; } }

            private string strBackupLocation;
            public string StrBackupLocation { get { return strBackupLocation; } }

            private bool bolIsVerified;
            public bool BolIsVerified { get { return bolIsVerified; } }

            private string strUserID;
            public string StrUserID { get { return strUserID; } }

            private bool bolBackupWasSuccessful;
            public bool BolBackupWasSuccessful { get { return bolBackupWasSuccessful; } }
        }
    }
}
