/*
 * Finds a Jet (.MDB) database through an INI file or a file dialog and checks that it has a Note
 * table. After an administrator logs in, it copies Note into NotesBackup and replaces the
 * encrypted note text there with its decrypted form. The constructor runs SetUpDatabase, which
 * opens the shared connection cnn. btnLogin_Click checks the typed password against UserSecurity
 * with an XOR scheme and, for SYSADMIN only, calls PrepareAndExamineDatabaseForConversion, which
 * classifies the notes, reads the key seed and shows the decrypt button whose handler does the
 * copy and decryption. Every step shares the bit flags in bytProcessingCode, and an ABORT_CODE set
 * by any of them hides the decrypt button, marks the run failed, or makes MainForm_Activated close
 * the form.
 */
using System;
using System.Windows.Forms;

using System.IO;
using System.Data.OleDb;
using System.Drawing;
using System.Security;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Drawing.Drawing2D;

namespace Church360Importer
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Single connection shared by every method. SetUpDatabaseConnectionAndLook4NoteTable opens
        /// it, PrepareAndExamineDatabaseForConversion closes it, and btnLogin_Click and
        /// btnDecryptAllRecords_Click reopen it whenever its state is not Open.
        /// </summary>
        OleDbConnection cnn = new OleDbConnection();

        /// <summary>
        /// The INI key prefix includes the '=', so Substring(key.Length) on a matching line returns
        /// only the value; for example, the line DatabasePath=D:\Db yields D:\Db.
        /// </summary>
        string GetShepherdsStaffKeyName_DatabasePath()
        {
            return "DatabasePath=";
        }

        /// <summary>
        /// Second INI key prefix, matched the same way as the path key; its value is the file name
        /// that is joined to the path.
        /// </summary>
        string GetShepherdsStaffKeyName_DatabaseName()
        {
            return "DatabaseName=";
        }

        /// <summary>
        /// Database token read from ParishInfo.DatabaseWebToken. It stays null until
        /// PrepareAndExamineDatabaseForConversion finds ciphertext notes, and then it is the seed
        /// that GetKey turns into the decryption key.
        /// </summary>
        string mstrDB_GUID = null;

        /// <summary>
        /// Holds a set of the bit constants below. Bits are only ever OR-ed in, except for the mask
        /// with ZERO_OUT_ABORT_CODE in the constructor; for example, a missing INI file leaves 8 |
        /// 128 = 136.
        /// </summary>
        byte bytProcessingCode = 0;

        /// <summary>
        /// This is the highest bit of the byte, so bytProcessingCode &gt;= ABORT_CODE holds exactly
        /// when this bit is set, whatever lower bits are also set.
        /// </summary>
        const byte ABORT_CODE = 128;
        const byte NOTES_TABLE_EMPTY = 1;
        const byte ALL_NOTES_PLAINTEXT = 2;
        const byte CYPHERTEXT_NOTES_FOUND = 4;
        const byte SS_DB_NOT_FOUND = 8;
        const byte SUCCESS_READY2GO = 16;
        /// <summary>
        /// Every bit except ABORT_CODE (127 = 0x7F), so AND-ing with it clears only the abort bit
        /// and keeps the others.
        /// </summary>
        const byte ZERO_OUT_ABORT_CODE = 127;
        /// <summary>
        /// Key length in bits; keysize / 8 gives the 32 bytes requested from PasswordDeriveBytes
        /// for the Rijndael key.
        /// </summary>
        const int keysize = 256;

        /// <summary>
        /// Decremented on each wrong password for an existing user, and the form closes when it
        /// reaches zero, so eight failures end the session.
        /// </summary>
        int intPasswordAttemptsAllowed = 8;
        /// <summary>
        /// Rijndael's default block is 128 bits, so the IV must be 16 bytes. Encrypt and Decrypt
        /// both use this field, so text only round-trips when both sides use the same bytes.
        /// </summary>
        private readonly byte[] initVectorBytes = System.Text.Encoding.ASCII.GetBytes("IV_PLACEHOLDER16");
        /// <summary>
        /// Character table that GetKey reads at index i and at the mirrored index Length - 1 - i.
        /// </summary>
        char[] chrA = "CHARACTER_TABLE_PLACEHOLDER_0123456789ABC".ToCharArray();

        public MainForm()
        {
            InitializeComponent();

            // SetUpDatabase records its outcome in bytProcessingCode, and the check below reads
            // that to decide whether to offer the file dialog.
            bool bol = SetUpDatabase();
            try
            {
                //If the INI file and database were not found, ask user whether or not to use the file open dialog to find it
                if ((bytProcessingCode & SS_DB_NOT_FOUND) == SS_DB_NOT_FOUND)
                {
                    // Shown only when SetUpDatabase could not find the INI file, its keys or the
                    // database file. Answering No leaves ABORT_CODE set, so MainForm_Activated
                    // closes the form once it is shown.
                    DialogResult dr =
                        MessageBox.Show("Do you wish to find the Shepherd's Staff Database?",
                                            "Find Shepherd's Staff Database", MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        OpenFileDialog fileDialog = new OpenFileDialog();
                        fileDialog.Filter = "Database File|*.MDB|All Files|*.*";
                        fileDialog.Title = "Locate Shepherd's Staff Database";
                        using (OpenFileDialog oBrowse = fileDialog)
                        {
                            if (oBrowse.ShowDialog() == DialogResult.OK)
                            {
                                // SetUpDatabase set ABORT_CODE together with SS_DB_NOT_FOUND, so
                                // the bit is cleared before the chosen file is tried.
                                // SetUpDatabaseConnectionAndLook4NoteTable sets it again if the
                                // Note table is missing.
                                bytProcessingCode = (byte)(bytProcessingCode & ZERO_OUT_ABORT_CODE); //Reset the abort code bit to 0
                                lblDatabaseLocation.Text = lblDatabaseLocation.Text + " " + oBrowse.FileName;
                                SetUpDatabaseConnectionAndLook4NoteTable(oBrowse.FileName);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception here sets ABORT_CODE, so the form closes as soon as it is
                // activated.
                MessageBox.Show("ERROR: " + ex.Message + " (012)");
                bytProcessingCode |= ABORT_CODE;
            }
        }

        /// <summary>
        /// Reads the INI file from the common documents folder, builds the database path from its
        /// two keys and opens the connection. Each failure is reported by a message box plus the
        /// SS_DB_NOT_FOUND and ABORT_CODE bits, not by an exception.
        /// </summary>
        bool SetUpDatabase()
        {
            bool returnValue = false;

            //Based on the location of the INI file on the server machine
            Dictionary<string, string> infoDictionary = new Dictionary<string, string>();
            string Key1 = GetShepherdsStaffKeyName_DatabasePath();
            string Key2 = GetShepherdsStaffKeyName_DatabaseName();
            // Both keys are added with empty values first, so the lookups after the loop cannot
            // throw when the file lacks a key; the bytMask test catches a missing key instead.
            infoDictionary.Add(Key2, ""); //StaffDatabaseFilename
            infoDictionary.Add(Key1, ""); //ServerDatabasePath

            string strSrvFolderName = "RENVATRA Shepherds Staff 8";
            // CommonDocuments is the all-users Documents folder, so the INI path is the same
            // whoever runs the program.
            string strDocumentsPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);

            string strINIFileName = strDocumentsPath + "\\" + strSrvFolderName + "\\" + "Staff8.INI";
            string strLine = string.Empty;

            try
            {
                if(File.Exists(strINIFileName))
                {
                    StreamReader iFile = new StreamReader(strINIFileName);
                    byte bytMask = 0; //We are looking for a total of 5 = 00000101b bit0==ServerDatabasePath and bit2==StaffDatabaseFilename

                    // Reading stops at end of file or as soon as both keys have been seen. A
                    // duplicate key after that point is ignored, while a duplicate that comes
                    // before the other key overwrites the earlier value.
                    while ((strLine = iFile.ReadLine()) != null && (bytMask) != 5)
                    {
                        // StartsWith is case-sensitive and needs the key at the very start of the
                        // line, so lines with leading spaces or different casing do not match.
                        if(strLine.StartsWith(Key1))
                        {
                            int intIndex = Key1.Length;
                            infoDictionary[Key1] = strLine.Substring(intIndex); //value for ServerDatabasePath
                            bytMask |= 1;
                        }
                        else if(strLine.StartsWith(Key2))
                        {
                            int intIndex = Key2.Length;
                            infoDictionary[Key2] = strLine.Substring(intIndex); //value for StaffDatabaseFilename
                            bytMask |= 4;
                        }
                    }

                    iFile.Close();

                    string strSlash = "";
                    // A separator is added only when the path lacks one: D:\Db plus X.MDB gives
                    // D:\Db\X.MDB, and D:\Db\ gives the same result without a doubled backslash.
                    if (infoDictionary[Key1].EndsWith("\\") == false)
                        strSlash = "\\";

                    string strDBFile = infoDictionary[Key1] + strSlash + infoDictionary[Key2];

                    //If files are found, then open connection and look for table "Note".
                    if ((bytMask == 5) && File.Exists(strDBFile))
                    {
                        // Opening the connection here leaves it open for btnLogin_Click. The label
                        // receives the path once the open has been attempted, even if the Note
                        // check then fails.
                        SetUpDatabaseConnectionAndLook4NoteTable(strDBFile);
                        lblDatabaseLocation.Text = lblDatabaseLocation.Text + " " + strDBFile;
                    }
                    else
                    {
                        bytProcessingCode |= SS_DB_NOT_FOUND;

                        // The message tells a missing key (mask not 5) apart from a path that does
                        // not exist on disk.
                        string strErrmsg = (bytMask != 5 ? "Database info not found in INI File!" 
                            : "The database " + strDBFile + " was not found!") + " (002)";

                        MessageBox.Show(strErrmsg);

                        bytProcessingCode |= ABORT_CODE;
                    }
                }
                else
                {
                    bytProcessingCode |= SS_DB_NOT_FOUND;
                    MessageBox.Show("The Shepherd's Staff INI file, \n'" + strINIFileName + "'\n DOES NOT EXIST (003)");
                    bytProcessingCode |= ABORT_CODE;
                }
            }
            catch (Exception ex)
            {
                // Errors while reading the file set only ABORT_CODE and not SS_DB_NOT_FOUND, so no
                // file dialog is offered for them.
                MessageBox.Show(ex.Message + " (004)");
                bytProcessingCode |= ABORT_CODE;
            }

            return returnValue;
        }

        /// <summary>
        /// Points the shared connection at the given .MDB file through the Jet 4.0 OLE DB provider
        /// and confirms that a table named Note exists; a missing table sets ABORT_CODE.
        /// </summary>
        private void SetUpDatabaseConnectionAndLook4NoteTable(string strDbPathAndName)
        {
            try
            {
                cnn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strDbPathAndName + ";User Id=admin;password=;";

                // The state test avoids calling Open on a connection that is already open, which
                // OleDbConnection rejects with an exception.
                if (cnn.State.ToString().ToUpper() != "OPEN") cnn.Open();

                //Make sure that the Note table exists first
                bool bol = TableExists(cnn, "Note");

                if(!bol)
                {
                    MessageBox.Show("Error locating the 'Note' table.  Aborting process! (011)");

                    bytProcessingCode |= ABORT_CODE;
                }
            }
            catch (Exception ex)
            {
                // Failures to open the connection or read the schema are reported here without
                // changing bytProcessingCode.
                MessageBox.Show("Error: " + ex.Message + " (013)");
            }
        }

        /// <summary>
        /// Runs after a SYSADMIN login and classifies the Note table as empty, all plaintext, or
        /// holding ciphertext. Only the ciphertext case leaves SUCCESS_READY2GO clear, and only
        /// then is the database token read as the key seed. The connection is closed at the end,
        /// and the decrypt button is shown unless ABORT_CODE is set.
        /// </summary>
        private void PrepareAndExamineDatabaseForConversion()
        {
            bool bolRecordsFound = false;

            //Check database for initial state
            try
            {
                // GetData only ever sets the flag to true, so it starts out false here, and the
                // returned reader must be closed by this method.
                OleDbDataReader rdr = GetData("SELECT * FROM [Note]", ref bolRecordsFound);

                if (bolRecordsFound == false)
                {
                    //Check the table Note, is there anything there?  No, end of conversion process
                    bytProcessingCode |= NOTES_TABLE_EMPTY;
                    bytProcessingCode |= SUCCESS_READY2GO;
                }
                else
                {
                    //Look for the "ciphertext" values starting with "*1869*"
                    rdr.Close();

                    // Reset because GetData never sets the flag back to false when a query returns
                    // no rows.
                    bolRecordsFound = false;

                    // Looks for notes carrying the *1869* prefix, the same prefix
                    // btnDecryptAllRecords_Click tests for and strips before decrypting.
                    rdr = GetData("SELECT * FROM [Note] WHERE [Note] LIKE '*1869*%'", ref bolRecordsFound);

                    if (bolRecordsFound)
                        bytProcessingCode |= CYPHERTEXT_NOTES_FOUND;
                    else
                    {
                        //There are no Notes to work with, all notes already converted
                        bytProcessingCode |= ALL_NOTES_PLAINTEXT;
                        bytProcessingCode |= SUCCESS_READY2GO;
                    }

                    rdr.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " (005)");
            }

            try
            {
                // Reset for the token query, since bolRecordsFound may still be true from the
                // notes queries.
                bolRecordsFound = false;
                // Only the ciphertext case needs the token; an empty or all-plaintext table
                // already has SUCCESS_READY2GO set and skips this block.
                if ((bytProcessingCode & SUCCESS_READY2GO) != SUCCESS_READY2GO)
                {
                    //Look for Database GUID (table ParishInfo, field DatabaseWebToken)
                    using (OleDbDataReader rdrParmInfo = GetData("SELECT [DatabaseWebToken] FROM [ParishInfo]", ref bolRecordsFound))
                    {
                        bool bolValueReturned = false;
                        // Only the first column of the first row is used. An empty ParishInfo
                        // returns text with bolValueReturned false, which is treated as a missing
                        // token.
                        string strValue = GetValueFromTableChosen(rdrParmInfo, ref bolValueReturned);

                        if (bolValueReturned)
                        {
                            mstrDB_GUID = strValue;
                        }
                        else
                        {
                            MessageBox.Show("Error Database GUID not found (001)");
                            bytProcessingCode |= ABORT_CODE;
                        }
                    }
                }

                // Closed here; btnDecryptAllRecords_Click reopens it before changing any data.
                cnn.Close();

                // Because ABORT_CODE is the top bit, this compare is true exactly when it is set:
                // 128 | 4 = 132 >= 128 is true, while 2 | 16 = 18 is not.
                if (bytProcessingCode >= ABORT_CODE)
                {
                    btnDecryptAllRecords.Enabled = false;
                    btnDecryptAllRecords.Visible = false;
                }
                else if ((bytProcessingCode & SUCCESS_READY2GO) == SUCCESS_READY2GO)
                {
                    btnDecryptAllRecords.Enabled = true;
                    btnDecryptAllRecords.Visible = true;
                    btnDecryptAllRecords.Select();
                    btnDecryptAllRecords.Focus();
                }
                else
                {
                    btnDecryptAllRecords.Enabled = true;
                    btnDecryptAllRecords.Visible = true;
                    btnDecryptAllRecords.Select();
                    btnDecryptAllRecords.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " (006)");
            }
        }

        /// <summary>
        /// Encodes plainText as UTF-8 and encrypts it with Rijndael in CBC mode, using a 32-byte
        /// unsalted key from PasswordDeriveBytes and the shared initVectorBytes, then returns
        /// Base64; null input is treated as an empty string. Any failure returns an empty string
        /// and puts a message starting with ***ERROR!*** into strError.
        /// </summary>
        string Encrypt(string plainText, SecureString passPhrase, ref string strError)
        {
            try
            {
                if (plainText == null)
                {
                    plainText = "";
                }

                byte[] plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);

                using (PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase.ToString(), null))
                {
                    byte[] keyBytes = password.GetBytes(keysize / 8);
                    using (RijndaelManaged symmetricKey = new RijndaelManaged())
                    {
                        symmetricKey.Mode = CipherMode.CBC;
                        using (ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes))
                        {
                            using (MemoryStream memoryStream = new MemoryStream())
                            {
                                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                                {
                                    cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                                    // FlushFinalBlock writes the padded last block; without it,
                                    // memoryStream would lack the final bytes when it is read on
                                    // the next line.
                                    cryptoStream.FlushFinalBlock();
                                    byte[] cipherTextBytes = memoryStream.ToArray();

                                    return Convert.ToBase64String(cipherTextBytes);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                strError = "***ERROR!*** (022) " + ex.Message;
                return "";
            }
        }
        
        /// <summary>
        /// Reads the first row of an already executed reader and returns its first column as text.
        /// For a null reader or no rows it returns an explanatory string with bolValueReturned
        /// false, so callers must check the flag rather than the text.
        /// </summary>
        string GetValueFromTableChosen(OleDbDataReader rdr, ref bool bolValueReturned)
        {
            string strValue = "";
            bolValueReturned = false;
            try
            {
                if (rdr != null)
                {
                    if (rdr.Read())
                    {
                        strValue = rdr[0].ToString();

                        bolValueReturned = true;
                    }
                    else
                        strValue = "No Records!";
                }
                else
                    strValue = "No Records or some other issue!";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " (008)");
            }

            return strValue;
        }

        /// <summary>
        /// Runs SQL on the shared connection and returns the open reader, which the caller must
        /// close. bolRecordsFound is set to true when rows exist and to false only when the query
        /// throws, in which case the returned reader is null.
        /// </summary>
        OleDbDataReader GetData(string SQL, ref bool bolRecordsFound)
        {
            OleDbDataReader dataReader = null;
            try
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandText = SQL;

                    try
                    {
                        dataReader = cmd.ExecuteReader();
                        if (dataReader.HasRows)
                        {
                            bolRecordsFound = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + " (009)");
                        bolRecordsFound = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message + " (014)");
            }
            return dataReader;
        }

        /// <summary>
        /// Dispatches on bytOperation: 68 decrypts strParam3 and 69 encrypts it, both with the key
        /// GetKey builds from strPara1, and any other value returns an empty string. Errors from
        /// the cipher methods come back in strError, not as exceptions.
        /// </summary>
        public string EncDecProcedure(string strPara1, byte bytOperation, string strParam3, ref string strError)
        {
            string strRtnVal = "";

            try
            {
                // The key is rebuilt on every call, so decrypting many notes hashes the seed once
                // per note.
                SecureString strPara2 = GetKey(strPara1);

                if (bytOperation == (byte)68)
                {
                    strRtnVal = Decrypt(strParam3, strPara2, ref strError);
                }
                else if (bytOperation == (byte)69)
                {
                    strRtnVal = Encrypt(strParam3, strPara2, ref strError);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message + " (015)");
            }

            return strRtnVal;
        }

        /// <summary>
        /// Returns the MD5 digest as 32 lowercase hex characters without dashes, taken from the
        /// file at strFileName when bolIsFileFlag is true and from keyBytes otherwise. On error it
        /// returns an empty string, which GetKey's length check then rejects.
        /// </summary>
        private string RetrieveMD5HashValue(string strFileName, bool bolIsFileFlag, byte[] keyBytes)
        {
            string strMd5Hash = string.Empty;

            try
            {
                using (var md5 = MD5.Create())
                {
                    if (bolIsFileFlag) //  If is YES (True), means a file path in string is sent, else just a text word 
                    {
                        using (var stream = File.OpenRead(strFileName))
                        {
                            // BitConverter gives pairs such as A1-B2; removing the dashes and
                            // lowering the case gives a1b2.
                            strMd5Hash = BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToLower();
                        }
                    }
                    else //  Use the bytes sent in keyBytes to generate the hash   
                    {
                        strMd5Hash = BitConverter.ToString(md5.ComputeHash(keyBytes)).Replace("-", "").ToLower();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message + " (016)");
            }
            return strMd5Hash;
        }

        /// <summary>
        /// Executes one UPDATE whose single parameter binds strTxt. OleDb binds parameters by
        /// position, so SQL must contain exactly one parameter marker. Returns the count of
        /// affected rows and lets exceptions reach the caller.
        /// </summary>
        private int UpdateRecord(string strTxt, string SQL)
        {
            int Result = -1;
            using (OleDbCommand cmd = new OleDbCommand())
            {
                cmd.Connection = cnn;
                cmd.Parameters.Add(new OleDbParameter("@strTxt", strTxt));
                cmd.CommandText = SQL;

                Result = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
            }
            return Result;
        }

        /// <summary>
        /// Builds the key string from a seed. Seeds shorter than 7 characters are replaced by a
        /// fixed default, and the seed's ASCII bytes are MD5-hashed. Each position i of the seed
        /// then contributes characters from the seed, the hex hash or chrA, chosen by i % 3. A hash
        /// of 30 or fewer characters, as after a hashing failure, sets ABORT_CODE and leaves the
        /// key empty.
        /// </summary>
        private SecureString GetKey(string strStartWith)
        {
            SecureString strKey = new SecureString();

            try
            {
                //--------   Make a KEY  ------------
                string strKeyHash = "";

                if (strStartWith.Length < 7)
                    strStartWith = "DEFAULT_KEY_SEED";

                // ASCII encoding maps each non-ASCII character to '?', so seeds that differ only
                // in such characters hash the same.
                byte[] keyBytes = System.Text.Encoding.ASCII.GetBytes(strStartWith);

                string strKeyHash2 = RetrieveMD5HashValue(null, false, keyBytes);

                // A valid MD5 hex string has 32 characters, so this test passes whenever hashing
                // succeeded.
                if (strKeyHash2.Trim().Length > 30)
                {
                    // Trace for a 7-character seed: i=0 takes seed[0] then chrA[last]; i=1
                    // hash[1]; i=2 chrA[2]; i=3 seed[3] then chrA[last-3]; i=4 hash[4]; i=5
                    // chrA[5]; i=6 seed[6] then chrA[last-6]. That gives 10 characters: one per
                    // position plus one extra for each multiple of 3.
                    for (int intIdx = 0; intIdx < strStartWith.Length; intIdx++)
                    {
                        if (intIdx % 3 == 0)
                        {
                            strKey.AppendChar(Convert.ToChar(strStartWith.Substring(intIdx, 1)));
                            strKeyHash = strKeyHash + strStartWith.Substring(intIdx, 1);
                        }
                        else if (intIdx % 3 == 1)
                        {
                            strKey.AppendChar(Convert.ToChar(strKeyHash2.Substring(intIdx, 1)));
                            strKeyHash = strKeyHash + strKeyHash2.Substring(intIdx, 1);
                        }
                        else
                        {
                            strKey.AppendChar(chrA[intIdx]);
                            strKeyHash = strKeyHash + chrA[intIdx].ToString();
                        }
                        // The mirrored character is added only when i % 3 == 0 and only while i is
                        // inside chrA.
                        if (intIdx % 3 == 0 && chrA.Length > intIdx)
                        {
                            strKey.AppendChar(chrA[(chrA.Length - 1) - intIdx]);
                            strKeyHash = strKeyHash + chrA[(chrA.Length - 1) - intIdx].ToString();
                        }
                    }
                }
                else
                {
                    bytProcessingCode |= ABORT_CODE;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " (024)");
            }

            return strKey;
        }

        /// <summary>
        /// Queries the provider's Tables schema collection, filtered by table name and by type
        /// TABLE, so views and system tables with the same name do not count. On error it shows the
        /// message and returns false.
        /// </summary>
        public bool TableExists(OleDbConnection conn, string table)
        {
            try
            {
                bool doesExist = conn.GetSchema("Tables", new[] { null, null, table, "TABLE" }).Rows.Count > 0;

                return doesExist;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " (023)");

                return false;
            }
        }

        /// <summary>
        /// Copies Note into a fresh NotesBackup table. When ciphertext notes were found, it
        /// decrypts each *1869*-prefixed row of NotesBackup in place, keyed by NoteID; the Note
        /// table itself is only read. ABORT_CODE then decides whether the form shows the success
        /// layout or the failure layout.
        /// </summary>
        private void btnDecryptAllRecords_Click(object sender, EventArgs e)
        {
            //0.  Need to make sure that the connection is opened
            try
            {
                if (cnn.State.ToString().ToUpper() != "OPEN") cnn.Open();

                //1.  Check if table NotesBackup exists.  If so, drop the table
                bool bol = TableExists(cnn, "NotesBackup");

                string strSQL = "";
                // An existing NotesBackup is dropped so that SELECT INTO, which creates its target
                // table, can succeed.
                if (bol)
                {
                    strSQL = "DROP TABLE [NotesBackup]";
                    using (OleDbCommand cmd = new OleDbCommand(strSQL, cnn))
                    {
                        cmd.ExecuteNonQuery();
                    }

                    bol = false;
                }

                //2. Create a Backup copy of the Note table by the name of NotesBackup

                strSQL = "SELECT * INTO [NotesBackup] FROM [Note] WHERE 1 = 1";
                int intNoteRecordCount = -1;

                using (OleDbCommand cmd2 = new OleDbCommand(strSQL, cnn))
                {
                    // For SELECT INTO, ExecuteNonQuery returns the number of rows copied, and that
                    // count also sizes the progress bar.
                    intNoteRecordCount = cmd2.ExecuteNonQuery();

                    if (intNoteRecordCount < 1)
                    {
                        //No records found in the Note table, so no sense in doing this!
                    }
                    else
                    {
                        //Set up the progress bar for the number of copied notes
                        progressBar1.Maximum = (intNoteRecordCount + 1);
                        // Maximum is count + 1, so even when every note is decrypted, say 50 of
                        // 50, Value++ stays one step below Maximum and never passes it.
                        progressBar1.Minimum = 0;
                    }
                }

                // Reset for the GetData call below, which never clears the flag. The loop runs
                // only when rows were copied and SUCCESS_READY2GO is clear, which means ciphertext
                // notes were found.
                bol = false;
                
                //If NotesBackup (new table) contains records, then continue
                if (intNoteRecordCount > 0 && (bytProcessingCode & SUCCESS_READY2GO) != SUCCESS_READY2GO)
                {
                    //Get a resultset of possible records that can be decrypted
                    OleDbDataReader rdr = GetData("SELECT [Note], NoteID FROM [NotesBackup]", ref bol);

                    if (bol == true)
                    {
                        progressBar1.Visible = true;

                        while (rdr.Read())
                        {
                            //  SKIP PROCESSING a "PLAIN TEXT NOTE"
                            string strNoteTxt = rdr[0].ToString();
                            // Only prefixed notes are decrypted; plaintext notes stay exactly as
                            // copied.
                            if (strNoteTxt.StartsWith("*1869*"))
                            {
                                //If "CYPHER TEXT NOTE", continue processing record
                                strNoteTxt = strNoteTxt.Substring(6); //Remove the '*1869*'

                                //Decrypt Note record
                                string strErrorEncy = "";

                                // mstrDB_GUID is the token read in
                                // PrepareAndExamineDatabaseForConversion and seeds GetKey; the
                                // value 68 selects Decrypt.
                                string strResult = EncDecProcedure(mstrDB_GUID, (byte)68, strNoteTxt, ref strErrorEncy);

                                // Decrypt reports failure through the ***ERROR!*** prefix in
                                // strErrorEncy rather than by throwing, so this test decides
                                // whether the row is written.
                                if (strErrorEncy.StartsWith("***ERROR!***") == false)
                                {
                                    //Update data in database
                                    strSQL = "UPDATE" +
                                             "[NotesBackup] " +
                                             "SET" +
                                             "[Note] = @strTxt " +
                                             "WHERE" +
                                             "[NoteID] = " + Convert.ToInt32(rdr[1].ToString());

                                    //Update the row in the NotesBackup table's Note field with the decrypted value
                                    int updateResult = UpdateRecord(strResult, strSQL);
                                    // Advanced only for decrypted notes, so plaintext notes leave
                                    // the bar short of its maximum.
                                    progressBar1.Value++;
                                    progressBar1.Refresh();
                                }
                                else
                                {
                                    // A failed note sets ABORT_CODE and stops the loop. Earlier
                                    // NotesBackup rows stay decrypted and later ones stay as
                                    // copied, while Note is not touched.
                                    bytProcessingCode |= ABORT_CODE;
                                    MessageBox.Show("Error in conversion process (EN = " + "010" + " Key = " + rdr[1].ToString() + ")");
                                    break;
                                }
                            }
                            else
                            {
                                //Skip processing - Plaintext value found
                            }
                        }
                    }
                }

                cnn.Close();

                progressBar1.Visible = false;

                // ABORT_CODE, which Decrypt, GetKey or the loop above may have set, chooses
                // between the success layout and the failure layout.
                if ((bytProcessingCode & ABORT_CODE) != ABORT_CODE)
                {
                    //Remove Decrypt button from view
                    btnDecryptAllRecords.Visible = false;

                    //Makes lblStatusMessage visible
                    lblStatusMessage.Visible = true;

                    //Resize the form and center the labels on it
                    if (lblDatabaseLocation.Width > this.Width)
                    {
                        // Widens the form, with a 60-pixel margin, so that the database path label
                        // fits.
                        this.Width = lblDatabaseLocation.Width + 60;
                    }

                    int intPosition1 = (lblDatabaseLocation.Width - lblStatusMessage.Width) / 2;
                    // Centering uses (outer width - label width) / 2; for example, a 500-pixel
                    // form and a 300-pixel label give Left = 100.
                    int intPosition2 = (this.Width - lblStatusMessage.Width) / 2;

                    //Center the status message on the form
                    lblStatusMessage.Left = intPosition2;

                    //Center the database location on the form
                    int intPosition3 = (this.Width - lblDatabaseLocation.Width) / 2;
                    lblDatabaseLocation.Left = intPosition3;

                    //Makes lblDatabaseLocation visible
                    lblDatabaseLocation.Visible = true;

                    //Set the success bit in the processing code
                    bytProcessingCode |= SUCCESS_READY2GO;

                    MessageBox.Show("Successfully finished preparing database for Church 360!");
                }
                else
                {
                    //Remove Decrypt button from view
                    btnDecryptAllRecords.Visible = false;

                    // The failure layout recolors the status label red, and the catch block below
                    // repeats the same steps when an exception occurs.
                    lblStatusMessage.Text = "Unable to fully prepare database for Church 360";

                    //Makes lblStatusMessage visible
                    lblStatusMessage.Visible = true;

                    //Change the colors of the lblStatusMessage to denote a problem in the process
                    lblStatusMessage.BackColor = Color.Red;

                    MessageBox.Show("Process to convert database from Shepherd's Staff to Church 360 failed!");
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step end up here, including those from UpdateRecord, which
                // does not catch its own. This path shows the failure layout without setting
                // ABORT_CODE.
                MessageBox.Show("Error: " + ex.Message + " (017)");

                //Remove Decrypt button from view
                btnDecryptAllRecords.Visible = false;

                lblStatusMessage.Text = "Unable to fully prepare database for Church 360";

                //Makes lblStatusMessage visible
                lblStatusMessage.Visible = true;

                //Change the colors of the lblStatusMessage to denote a problem in the process
                lblStatusMessage.BackColor = Color.Red;

                MessageBox.Show("Process to convert database from Shepherd's Staff to Church 360 failed!");
            }
        }

        /// <summary>
        /// Encodes a password against a last name with XOR over 20 positions. Each position takes a
        /// fixed table value plus the uppercased last name's ASCII byte (32, a space, past the
        /// name's end), then XORs it with the uppercased password padded with spaces to 20
        /// characters. Example: table value 4 and name 'A' (65) give 69, and password 'B' (66)
        /// gives 69 XOR 66 = 7. An exception returns null.
        /// </summary>
        private string EncryptDecryptFor_SS8x(string strLastName, string strPassword)
        {
            try
            {
                int[] intMSB = new int[20] { 4, 8, 17, 5, 18, 20, 20, 1, 1, 2, 7, 5, 17, 18, 18, 7, 16, 11, 9, 19 };

                byte[] intLNameA = System.Text.Encoding.ASCII.GetBytes(strLastName.ToUpper());
                int charCountLName = intLNameA.Length;

                int[] Z = new int[20];
                for (int i = 0; i < 20; i++)
                {
                    if (charCountLName > i)
                    {
                        Z[i] = (intMSB[i] + Convert.ToInt16(intLNameA[i]));
                    }
                    else
                    {
                        Z[i] = (intMSB[i] + 32);
                    }
                }

                int[] encA = new int[20];
                // Only the first 20 characters of the name and the password count, and both are
                // uppercased, so the comparison ignores case.
                string strP = strPassword.ToUpper();
                // An empty password becomes a single space, which PadRight turns into 20 spaces,
                // the same as an all-space password.
                if (strP.Length == 0)
                {
                    strP = " ";
                }

                strP = strP.PadRight(20, ' ');

                byte[] intPwordA = System.Text.Encoding.ASCII.GetBytes(strP);

                strP = string.Empty;

                for (int i = 0; i < 20; i++)
                {
                    int j = Convert.ToInt16(intPwordA[i]);

                    encA[i] = Z[i] ^ j;

                    // Each XOR result becomes one char, so the output always has 20 characters and
                    // may include control characters; it is compared as text with
                    // UserSecurity.Password.
                    strP += Convert.ToChar(encA[i]);
                }

                return strP;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The value '\0' shows the text as typed, while '#' masks every character.
        /// </summary>
        private void chkDisplayPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDisplayPassword.Checked)
            {
                txtPassword.PasswordChar = '\0';
            }
            else
            {
                txtPassword.PasswordChar = '#';
            }
        }
        
        /// <summary>
        /// Looks up the uppercased UserID in UserSecurity and compares its Password column with the
        /// encoding of the typed password against that user's trimmed LastName. Only SYSADMIN with
        /// a matching password gets through: the login controls are hidden and the database is
        /// examined.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if(txtPassword.Text.Trim().Length > 0 && txtUserID.Text.Trim().Length > 0)
            {
                //1. Log into database and check for Userid, password is encrypted 
                try
                {
                    if (cnn.State.ToString().ToUpper() != "OPEN") cnn.Open();

                    // The ? marker is bound by position to the single parameter, so the name
                    // @UserID plays no part in matching.
                    using (OleDbCommand cmd = new OleDbCommand("SELECT * FROM UserSecurity WHERE UserID = ?", cnn))
                    {
                        cmd.Parameters.AddWithValue("@UserID", txtUserID.Text.ToUpper());

                        using (OleDbDataReader rdr = cmd.ExecuteReader())
                        {
                            if (rdr.HasRows)
                            {
                                // Only the first matching row is checked.
                                rdr.Read();

                                string strLName = rdr["LastName"].ToString().Trim();

                                string encryptDecrypt4_SS8 = EncryptDecryptFor_SS8x(strLName, txtPassword.Text);

                                if ("SYSADMIN" == txtUserID.Text.ToUpper() && rdr["Password"].ToString() == encryptDecrypt4_SS8)
                                {
                                    //Login succeeds
                                    //Hide fields and buttons and allow to look at database
                                    txtUserID.Visible = false;
                                    txtPassword.Visible = false;
                                    lblPassword.Visible = false;
                                    lblUsername.Visible = false;
                                    btnLogin.Visible = false;
                                    chkDisplayPassword.Visible = false;

                                    PrepareAndExamineDatabaseForConversion();
                                }
                                else if ("SYSADMIN" != txtUserID.Text.ToUpper() && rdr["Password"].ToString() == encryptDecrypt4_SS8)
                                {
                                    MessageBox.Show("Only the Sysadmin account can set up data for transfer to Church 360!");
                                }
                                else
                                {
                                    MessageBox.Show("Incorrect UserID and/or Password!");
                                    // Only a wrong password for an existing user counts; a valid
                                    // login by a user other than SYSADMIN does not reduce the
                                    // attempts left.
                                    intPasswordAttemptsAllowed--;

                                    if (intPasswordAttemptsAllowed <= 0)
                                    {
                                        Close();
                                    }
                                }
                            }
                        }
                    }
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message + " (007)");
                }
            }
            else
            {
                MessageBox.Show("User name and password both need to be filled in!");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reverses Encrypt. It Base64-decodes cipherText, derives the same 32-byte key, runs
        /// Rijndael CBC with initVectorBytes and returns the UTF-8 text. Bad Base64, a wrong key or
        /// bad padding land in the catch, which fills strError with the ***ERROR!*** prefix and
        /// sets ABORT_CODE.
        /// </summary>
        string Decrypt(string cipherText, SecureString passPhrase, ref string strError)
        {
            string rslt = "";

            try
            {
                byte[] cipherTextBytes = Convert.FromBase64String(cipherText);

                using (PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase.ToString(), null))
                {
                    byte[] keyBytes = password.GetBytes(keysize / 8);
                    using (RijndaelManaged symmetricKey = new RijndaelManaged())
                    {
                        symmetricKey.Mode = CipherMode.CBC;
                        using (ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes))
                        {
                            using (MemoryStream memoryStream = new MemoryStream(cipherTextBytes))
                            {
                                using (Stream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                                {
                                    // Decrypted output is never longer than the ciphertext, so a
                                    // buffer of cipherTextBytes.Length is large enough, and only
                                    // decryptedByteCount bytes are decoded.
                                    byte[] plainTextBytes = new byte[cipherTextBytes.Length];
                                    int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);

                                    rslt = System.Text.Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);

                                    return rslt;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                strError = "***ERROR!*** (021) " + ex.Message;
                bytProcessingCode |= ABORT_CODE;
                return "";
            }
        }

        /// <summary>
        /// Runs each time the form is activated, including when it first appears, so an ABORT_CODE
        /// set in the constructor closes the form as soon as it is shown.
        /// </summary>
        private void MainForm_Activated(object sender, EventArgs e)
        {
            //No valid database was found so terminate the import form.
            if ((bytProcessingCode & ABORT_CODE) == ABORT_CODE)
            {
                this.Close();
            }
        }

        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter (character 13) in the password box logs in; btnLogin_Click ignores
            // its sender and arguments, so nulls are passed.
            if (e.KeyChar == 13)
            {
                btnLogin_Click(null, null);
            }
        }
    }
}
