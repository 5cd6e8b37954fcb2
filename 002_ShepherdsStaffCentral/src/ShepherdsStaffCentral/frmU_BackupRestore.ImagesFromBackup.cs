/*
 * Sets up and runs the backup and restore form, and inspects or restores image entries from ZIP
 * backup files. The constructor takes a viewing option: 1 is database backup, 2 is photo backup,
 * and 3 keeps a reduced set of tabs. For options 1 and 2 it opens the shared OLE DB connection,
 * reads the support account and web token to decide whether the FTP checkbox is shown, and makes
 * sure the backup history table exists before closing the connection. The image methods share
 * state: mdctImageDictionary is keyed by the upper-case file name with extension, and
 * mdctImagesOnDrive by the upper-case name without extension. The restore step updates both, and
 * the table listing reads both to show which images are missing from the disk, the table or the
 * backup.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Net.Mail;
using Ionic;
using Ionic.Zip;
using System.Reflection;
using static ShepherdsStaffCentral.SS_Email;

namespace ShepherdsStaffCentral
{
    public partial class frmU_BackupRestore : Form
    {
        #region "Connect to web to check contract status"

        /// <summary>
        /// Fills both ref arguments from the first row of two one-column queries. If GetData
        /// reports no rows through its ref flag, the argument keeps the value the caller passed,
        /// which is an empty string in the constructor. If reading fails, the code shows a message
        /// and sets the argument to null.
        /// </summary>
        void GetFieldsForCheckingContractStatus(ref string strRENVATRAAccount, ref string strCustWebToken)   //2150
        {
            string strSQL = "";
            bool b = false;

            strSQL = "SELECT SupportID FROM [General];";
            using (OleDbDataReader oOLEReader = GetData(strSQL, mcnn, ref b))
            {
                if (b == true)
                {
                    try
                    {
                        // Read's result is not checked. If no current row exists, the indexer on
                        // the next line throws, and the catch below turns that into a message and
                        // a null account.
                        oOLEReader.Read();
                        strRENVATRAAccount = oOLEReader[0].ToString();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + "(2150)");
                        // Null here differs from the empty string the constructor starts with, so
                        // the contract check can receive either value.
                        strRENVATRAAccount = null;
                    }
                }
            }
            // The second query runs no matter how the first one ended, so a failed account read
            // still lets the web token be read.
            strSQL = "SELECT CustomerWebToken FROM ParishInfo;";
            using (OleDbDataReader oOLEReader = GetData(strSQL, mcnn, ref b))
            {
                if (b == true)
                {
                    try
                    {
                        oOLEReader.Read();
                        strCustWebToken = oOLEReader[0].ToString();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + "(2151)");
                        strCustWebToken = null;
                    }
                }
            }
        }
        #endregion
    private byte mbytComparisonBetweenBackupAndCurrentDatabase = 1;
    private string mstrBackUpExtension = "*.CTS";
    /// <summary>
    /// The table pointer in WhichTableToShowTheValuesInTheListboxForImageViewing indexes this
    /// array. Only positions 0 and 1 are read there, to decide whether an unlisted image's name
    /// prefix belongs to the person or the household table.
    /// </summary>
    private string[] mstrInitialFileNameCharacters = new string[] { 'P' + PREFIX_FOR_FILENAME_GENERATOR, 'H' + PREFIX_FOR_FILENAME_GENERATOR, 'I' + PREFIX_FOR_FILENAME_GENERATOR };//1990 changed from P-RENVATRA- to PREFIX_FOR_FILENAME_GENERATOR to facilitate using different filename characters
    private string mstrS = "!@#$%^&*(){}[]-_:;";
    /// <summary>
    /// Superset of the prefixes above, including the numbered variants. Restore joins it with "|"
    /// to test an entry's first six or seven characters. The attachment listing uses it to drop
    /// entries that belong to the person or household images.
    /// </summary>
    private string[] mstrInitialFileNameCharactersAll = new string[] { 'P' + PREFIX_FOR_FILENAME_GENERATOR, 'H' + PREFIX_FOR_FILENAME_GENERATOR, "1P" + PREFIX_FOR_FILENAME_GENERATOR, "1H" + PREFIX_FOR_FILENAME_GENERATOR, "2P" + PREFIX_FOR_FILENAME_GENERATOR, "2H" + PREFIX_FOR_FILENAME_GENERATOR, 'I' + PREFIX_FOR_FILENAME_GENERATOR };//1990 changed from P-RENVATRA- to PREFIX_FOR_FILENAME_GENERATOR to facilitate using different filename characters
    private string[] PHOTO_EXTENSIONS = new string[] { ".BMP", ".JPG", ".GIF", ".PNG" };
    private string mstrNotThreeImagesPerImage = "|SchedulerInventory|Attachment|";
    private string mstrStartingLocation = "";
    /// <summary>
    /// Shared connection. The constructor and the table listing each open it before their queries
    /// and close it when they finish.
    /// </summary>
    private OleDbConnection mcnn = new OleDbConnection();
    /// <summary>
    /// Stays true while the constructor runs and is set to false as its last steps finish.
    /// </summary>
    private bool mbStartingFlag = true;
    /// <summary>
    /// Public result text. It reads "Nothing done" unless the connection fails in the constructor.
    /// In that case it becomes "ERROR", a tab, the error prefix, the message with code 2101, and a
    /// closing tab.
    /// </summary>
    public string mstrBackupStatus = "Nothing done";
    /// <summary>
    /// Starts with pointer -1 until one of the table radio buttons is chosen in the listing
    /// handler.
    /// </summary>
    private TableToDisplayInListViewOfItsImagesClass t2dCls = new TableToDisplayInListViewOfItsImagesClass(-1);
    private string mstrServerShareEntryValue = "";
    private int mintTempX = 3;
    private bool mbFirstTimeInPhotoMaintenance = true;
    /// <summary>
    /// Keyed by the upper-case image file name with extension. Each entry carries the full path,
    /// the size, the hash and the restore flag that the hash comparison sets. A size of -1 is read
    /// as "not on disk" when the list view is filled.
    /// </summary>
    private Dictionary<string, FileAttributesForFilesToBackUpClass> mdctImageDictionary = new Dictionary<string, FileAttributesForFilesToBackUpClass>();
    /// <summary>
    /// In database mode this holds exactly one entry, for the current database file, and its size
    /// drives the space-needed labels.
    /// </summary>
    private Dictionary<string, FileAttributesForFilesToBackUpClass> mdctSSDBDictionary = new Dictionary<string, FileAttributesForFilesToBackUpClass>();
    private Dictionary<string, DriveAttributesForEachDriveFoundClass> mdctDriveInfo = new Dictionary<string, DriveAttributesForEachDriveFoundClass>();
    private Dictionary<int, PreviousBackupInformationClass> mdctPreviousBackupInfo = new Dictionary<int, PreviousBackupInformationClass>();
    /// <summary>
    /// Keyed by the upper-case file name without extension. Restore adds an entry for each file it
    /// writes, so later listings treat that file as present.
    /// </summary>
    private Dictionary<string, ImagesOnDriveInfoClass> mdctImagesOnDrive = new Dictionary<string, ImagesOnDriveInfoClass>();
    private Dictionary<string, FileInfo> mdctLookingForBackupFiles = new Dictionary<string, FileInfo>();
    private Dictionary<double, double> mdctTEMP = new Dictionary<double, double>();
    private bool mbDisplayMessage = true;
    private CommonEnvironementalValuesClass clsEnvironmentVariableValues = new CommonEnvironementalValuesClass();

        /// <summary>
        /// The viewing preference decides which tabs survive: 1 keeps the database tabs, 2 the
        /// photo tabs, and 3 removes the image, photo backup, database backup, expert and database
        /// restore tabs. Any other value falls back to 1. The restore tabs are removed unless the
        /// user is a system administrator and bolShowRestore is true.
        /// </summary>
        public frmU_BackupRestore(int intDebugLevel, byte bytViewingPreference = 1, bool bolHideFiance = false, bool bolEncryptFile = false, bool bolShowRestore = true)
        {
            //byte bytViewingPreference = 1 - database work, 2 - just photos

            string strSSdbFullName = string.Empty;
            // strTemp receives the full database path and name. It is later split into folder
            // (mode 1) and name (mode 2) for the environment values.
            string strTemp = SS_System.GetDatabasePathAndName(ref strSSdbFullName);  //1975 ,1976
            string strBackupUserID = SS_UserInfo.Cls_UserDetail.UserID;  //1978
            bool bolUserIsSysAdmin = SS_UserInfo.Cls_UserDetail.IsSysAdmin;
            string strVerificationLocation = SS_System.SysLocationWindowsCommonDocs;
            
            int intIteration = 10;
            // This text is replaced with an empty string before the contract check, which receives
            // it by ref.
            string GlobalTextOutputString = "iteration" + "  (" + intIteration.ToString() + ")";

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            mintDebuggingLevel = intDebugLevel;
            if (bytViewingPreference != 1 && bytViewingPreference != 2 && bytViewingPreference != 3)
            {
                bytViewingPreference = 1; //set default value to be used later in the code
            }
            mbytViewingOption = bytViewingPreference;
            InitializeComponent();
            chkInternal.Visible = false;
            mclrGroupBox = grpBackupDetails.BackColor;
            // Both calendars start their selection on the next day, and only the calendar on the
            // visible tab is set.
            if (mbytViewingOption == 2)  //viewing option for the photos backup
            {
                monthCalendar4Photos.SelectionStart = System.DateTime.Now.AddDays(1);
            }
            else
            {
                monthCalendar4DB.SelectionStart = System.DateTime.Now.AddDays(1);
            }
            // Defaults to the database backup list. The prompt item added at the end of the
            // constructor goes into this list.
            ListBox listBox =lbxPreviousDBBackups; //default since default tab initially for database backup

            // Options 1 and 2 share the connection, contract, drive and history setup. Option 3
            // only removes tabs.
            if (mbytViewingOption != 3)
            {
                if (mintDebuggingLevel != 0)
                {
                    rtxtReadMeInfo.Visible = true;
                    rtxtReadMeInfo.Text = "Debugging program";
                    rtxtReadMeInfo.Refresh();
                    rtxtReadMeInfo.Visible = true;
                }
                else
                {
                    rtxtReadMeInfo.Visible = false;
                }
                WELVANIX_OldExtensionsClass clsOldCTS = new WELVANIX_OldExtensionsClass();

                clsEnvironmentVariableValues.SSDatabasePath = SS_Email.CombineOrSplitApartPaths(strTemp, null, 1);  // 2036 changed file name handling functionality
                clsEnvironmentVariableValues.SSDatabaseFullName = strTemp;
                clsEnvironmentVariableValues.SSDatabaseName = SS_Email.CombineOrSplitApartPaths(strTemp, null, 2);  // 2036 changed file name handling functionality
                clsEnvironmentVariableValues.SSBackUpUserID = strBackupUserID;
                // The machine name is not looked up here and is stored as "NA".
                clsEnvironmentVariableValues.MachineName = "NA";

                try
                {
                    string strConnectionString4Database = SS_Data.GetSSDatabaseConnectionString();  //1975
                    mcnn.ConnectionString = strConnectionString4Database;
                    mcnn.Open();
                }
                catch (Exception ex)
                {
                    mstrBackupStatus = ex.Message.ToString() + " (2101)";
                    MessageBox.Show(mstrBackupStatus);
                    mstrBackupStatus = PRE_STRING_FOR_ERROR_MESSAGE + mstrBackupStatus;
                    mstrBackupStatus = "ERROR" + TAB + mstrBackupStatus + TAB;
                    // Close is called from inside the constructor, and the status string above
                    // already holds the formatted error for the caller.
                    this.Close();
                }
                string strRENVATRAAccount = string.Empty;
                string strCustomerWebToken = string.Empty;
                DateTime TEST4FIRSTTIMEACCESSSOFTWARE = DateTime.Now;
                // This is a date thirty days before now, used as a grace window for the FTP
                // option.
                DateTime dte360Days = DateTime.Now.AddDays(-30);
                //check for support contract
                
                GlobalTextOutputString = "";
                GetFieldsForCheckingContractStatus(ref strRENVATRAAccount, ref strCustomerWebToken);  //2150
               
                // The FTP checkbox appears when the web check reports an active contract, or when
                // the date it returns by ref is later than thirty days ago. For example, a
                // returned date ten days back shows the box, and one forty-five days back shows it
                // only if the contract is active. If the check leaves the date untouched, it is
                // still "now", which is inside the window.
                if (clsOldCTS.Web_CheckSupportContractStatus(strRENVATRAAccount, strCustomerWebToken, ref TEST4FIRSTTIMEACCESSSOFTWARE, ref GlobalTextOutputString) == clsOldCTS.W_SupportActive || dte360Days < TEST4FIRSTTIMEACCESSSOFTWARE)
                {
                    chkFTPbackUp2Server.Visible = true;
                    chkFTPbackUp2Server.Enabled = true;
                }

                // Free space and location details for each drive found are kept for the drive
                // information tab.
                mdctDriveInfo = GetDriveFreeSpaceAndURIinfo();  



                GetInfoForComments();  // Getting important settings about the current database.


                try
                {
                    // If the common documents folder is missing or cannot be checked, verification
                    // uses the database's own folder instead.
                    if (System.IO.Directory.Exists(strVerificationLocation))  // verification location is for both the database and the images displaying (1984)
                    {
                        clsEnvironmentVariableValues.VerificationPathLocation = strVerificationLocation;
                    }
                    else
                    {
                        clsEnvironmentVariableValues.VerificationPathLocation = clsEnvironmentVariableValues.SSDatabasePath; //2021
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("The Common documents folder '" + strVerificationLocation + "' has a problem.  " + ex.Message.ToString() + "(2100)");
                    clsEnvironmentVariableValues.VerificationPathLocation = clsEnvironmentVariableValues.SSDatabasePath; //1995
                }
                if (mintDebuggingLevel != 0)
                {
                    // Debug output only, listing the chosen verification folder next to the
                    // requested one.
                    DebuggingInfo(4, clsEnvironmentVariableValues.VerificationPathLocation, "Verification Folder", strVerificationLocation, "Common folder's directory", false);
                }

               
                string[] strTempArray = new string[2];
                Int64 intSizeOfSSDDatabase = 0;
                if (mbytViewingOption == 1) //viewing option for the database backup 
                {
                    // Restore is hidden unless the user is a system administrator and the caller
                    // allows restore.
                    if (!bolUserIsSysAdmin || bolShowRestore == false)  // bolShowRestore checks for whether person really should restore (we do not want many people doing this)
                    {
                        tabControl1.TabPages.Remove(tabForRestoringDB);  // Only make visible to System Administrator
                    }

                    mbEncryptFlag = bolEncryptFile;   // this is set from the calling code

                    if (bolHideFiance == true)
                    {
                        lblExplanationForCheckOutFinance.Visible = false;  // We want to prevent que choice 1487
                        chkCheckOutFinance.Visible = false;  // We want to prevent que choice 1980
                        btnRestoreFinanceOnly.Visible = false;
                        
                    }
                    else
                    {
                        IsFinanceCheckedOut();  // 1481
                    }

                    // The first query gives the distinct destinations used for database backups,
                    // and the second gives the full history with the newest backup first. Both go
                    // to the history-table setup below.
                    strTempArray[0] = "SELECT DISTINCT BackupDestination FROM BackupHistory WHERE BackupType = 'Database'";
                    strTempArray[1] = "SELECT BackupDestination,BackupFileName, BackupDTG, UserID FROM BackupHistory WHERE BackupType = " +
                        "'Database' ORDER BY BackupDTG DESC";
                    tabControl1.TabPages.Remove(tabEmergencyDBRecovery);
                    tabControl1.TabPages.Remove(tabForImageWork);
                    tabControl1.TabPages.Remove(tabForBackingUpPhotos);
                    tabControl1.TabPages.Remove(tabForRestoringPhotos);
                    tabControl1.TabPages.Remove(tabForDriveInfo);
                    // The expert and status tabs are kept only when a debug level is set.
                    if (intDebugLevel == 0)
                    {
                        tabControl1.TabPages.Remove(tabForExpert);
                        tabControl1.TabPages.Remove(tabStatus); // maybe temporarily removing this 1542 210219 I change mind here
                    }
                    cbxDBPreviousLocation.Items.Add(MESSAGE_FOR_COMBO_BOX_PROMPT);
                    cbxDBPreviousLocation.SelectedIndex = 0;
                    lblDatabasePathAndNameOnDBTab.Text = clsEnvironmentVariableValues.SSDatabaseFullName;  //12205
                    // Replaces the default "*.CTS" pattern with the database ZIP extension for
                    // this mode.
                    mstrBackUpExtension = ZIP_FILE_EXTENSION_FOR_MDB;

                    // The key is added with a null value and then overwritten with the filled
                    // object two lines below. This depends on SSDatabaseName not already being a
                    // key, because Add throws on a duplicate.
                    mdctSSDBDictionary.Add(clsEnvironmentVariableValues.SSDatabaseName, null);
                    FileAttributesForFilesToBackUpClass objFileAttributeForFilesToBackUp = new FileAttributesForFilesToBackUpClass();
                    objFileAttributeForFilesToBackUp.strFileNameAndLocation = clsEnvironmentVariableValues.SSDatabaseFullName; //12205
                    objFileAttributeForFilesToBackUp.lngFileSize = GetFileSize(objFileAttributeForFilesToBackUp.strFileNameAndLocation);
                    // The hash is set to "-1" here and is not computed during construction.
                    objFileAttributeForFilesToBackUp.strHashValue = "-1";
                    mdctSSDBDictionary[clsEnvironmentVariableValues.SSDatabaseName] = objFileAttributeForFilesToBackUp;

                    intSizeOfSSDDatabase = mdctSSDBDictionary[clsEnvironmentVariableValues.SSDatabaseName].lngFileSize;

                    lblSpaceRequired.Text = String.Format("{0:#,##0} bytes needed", intSizeOfSSDDatabase);
                    // 1048576 is 2^20 bytes per MB. For example, 1,500,000 bytes shows "1,500,000
                    // bytes needed" and "1.43 MB needed".
                    Double dblMBneeded = Convert.ToDouble(intSizeOfSSDDatabase) / 1048576.0;
                    lblSpaceRequired_MB.Text = String.Format("{0:#,##0.##} MB needed", dblMBneeded);
                    lblSpaceRequiredLabelOnDriveInfoTab.Text = lblSpaceRequired.Text;
                    listBox = lbxPreviousDBBackups;
                }  // end of first IF statement
                else if(mbytViewingOption == 2)  // photos option
                {
                    lblDatabasePathAndNameOnPhotosTab.Text = clsEnvironmentVariableValues.SSDatabaseFullName;  //12208
                    strTempArray[0] = "SELECT DISTINCT BackupDestination FROM BackupHistory WHERE BackupType = 'Photos'";
                    strTempArray[1] = "SELECT BackupDestination,BackupFileName, BackupDTG, UserID FROM BackupHistory WHERE BackupType = " +
                        "'Photos' ORDER BY BackupDTG DESC";
                    // Same administrator and caller rule as database mode, applied to the photo
                    // restore tab.
                    if (!bolUserIsSysAdmin || bolShowRestore == false)
                    {
                        tabControl1.TabPages.Remove(tabForRestoringPhotos);  // Only make visible to System Administrator
                    }
                    tabControl1.TabPages.Remove(tabEmergencyDBRecovery);
                    tabControl1.TabPages.Remove(tabForBackingUpDB);
                    tabControl1.TabPages.Remove(tabForExpert);
                    tabControl1.TabPages.Remove(tabForRestoringDB);
                    tabControl1.TabPages.Remove(tabStatus);
                    tabControl1.TabPages.Remove(tabForDriveInfo);
                    cbxPhotosPreviousLocation.Items.Add(MESSAGE_FOR_COMBO_BOX_PROMPT);
                    cbxPhotosPreviousLocation.SelectedIndex = 0;
   
                    if (intDebugLevel == 0)
                    {
                        tabControl1.TabPages.Remove(tabForExpert);
                        tabControl1.TabPages.Remove(tabStatus);
                    }
                    // Setting this flag in photo mode skips the prompt item that the end of the
                    // constructor adds to the database backup list.
                    mbRunActiveFormCode = true;
                }

                string strTempReturnMessage = "";
                bool bolBackupHistoryTableExist = false;
                // When the history table exists, CreateBackupHistoryTable runs the two queries and
                // reports through its ref arguments. When the table is missing, the environment
                // values supply the SQL to create it, and a failure only shows a message.
                bool bolExist = clsOldCTS.DoesTheTableExist(mcnn, BACKUP_TABLE_NAME);
                if (bolExist == true)
                {
                    CreateBackupHistoryTable(strBackupUserID, strTempArray, ref strTempReturnMessage, ref bolBackupHistoryTableExist);
                }
                else
                {
                    string strSQLCommand = clsEnvironmentVariableValues.SQL_Command4CreatingBackupHistoryTable();
                    if (!RunNonReturnQueryButExecuteOnly(strSQLCommand))
                    {
                        SS_Messaging.DisplayMsg("Unable to create the backup history table!", SS_Messaging.Msg_Problem);
                    }
                }

                // With no earlier database backup location, the options for picking a previous or
                // last-used location are disabled and the info label shows the same "none" text.
                if (txtLastDBBackedUpLocation.Text == PREVIOUS_BACKUP_NONE && mbytViewingOption == 1)
                {
                    rdoPreviousDBLocations.Enabled = false;
                    rdoLastDBLocationUsed.Enabled = false;
                    lblDatabaseBackupFileInfoLabel.Text = PREVIOUS_BACKUP_NONE;
                }
                if (txtLastPhotosBackedUpLocation.Text == PREVIOUS_BACKUP_NONE && mbytViewingOption == 2)
                {
                    rdoPreviousPhotosLocations.Enabled = false;
                    rdoLastPhotosLocationUsed.Enabled = false;
                    lblPhotosBackupFileInfoLabel.Text = PREVIOUS_BACKUP_NONE;
                }

                // The connection is closed here, and the other methods that query the database
                // reopen it.
                mcnn.Close();

            }
            else if (mbytViewingOption == 3)
            {
                tabControl1.TabPages.Remove(tabForImageWork);
                tabControl1.TabPages.Remove(tabForBackingUpPhotos);
                tabControl1.TabPages.Remove(tabForBackingUpDB);
                tabControl1.TabPages.Remove(tabForExpert);
                tabControl1.TabPages.Remove(tabForRestoringDB);
            }

            
            // Runs for options 1 and 3. The item's wording depends on whether the list already
            // holds earlier backups.
            if (mbRunActiveFormCode == false)  // No active images involved with listbox.
            {
                if (listBox.Items.Count>0) //1473
                {
                    listBox.Items.Add("Select a file not listed");
                }
                else
                {
                    listBox.Items.Add("Select a file");
                }
            }
            // Construction is complete, and the wait cursor set at the start is cleared.
            mbStartingFlag = false;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

        } // end of frmU_BackupRestore constructor

        /// <summary>
        /// Reads the hash listing stored inside the last photo backup ZIP and flags each known
        /// image whose current hash differs. It does this only when the listing entry exists and
        /// "restore missing and different" is checked. Images not in the dictionary and lines that
        /// are not in the expected form are ignored, so their flags keep their previous values.
        /// </summary>
        private void GetListingOfHashesOfFilesInBackup()   // will let us know if files have changed based on hash values in text file in ZIP file
        {
            try
            {
                using (ZipFile oZipFile = ZipFile.Read(lblLastPhotosBackupDestination.Text))
                {
                    string strFileName = HASH_VALUES_FOR_ENTRIES_IN_ZIP_FILE;
                    ZipEntry oZipEntry = oZipFile[strFileName];
                    if (oZipEntry != null && rdoRestoreMissingAndDifferentImages.Checked == true)  // shortened this so that we do not open this unless it is necessary!
                    {
                        using (System.IO.MemoryStream oOutPutMemoryStream = new System.IO.MemoryStream())
                        {
                            oZipEntry.Extract(oOutPutMemoryStream);
                            rtxtImageZipFileInfo.Text = "";
                            oOutPutMemoryStream.Position = 0;

                            // The listing is text with one "name<TAB>hash" pair per line. It is
                            // split on '\n', so Windows line endings leave a trailing '\r' that is
                            // trimmed below.
                            string[] arrFilesInZipFile = new System.IO.StreamReader(oOutPutMemoryStream).ReadToEnd().Split(new char[] { '\n' });
                            for (int intI = 0; intI < arrFilesInZipFile.Count(); intI++)
                            {
                                string[] strTemp = arrFilesInZipFile[intI].Split(new char[] { '\t' });
                                // Only lines with exactly one tab count. For example,
                                // "photo1.jpg\tA1B2\r" gives the key "PHOTO1.JPG" and the hash
                                // "A1B2". Blank lines and lines with extra tabs are skipped.
                                if (strTemp.Count() == 2)
                                {
                                    // This is used to compare the current hash value and the one saved from the previous backup.  It then decides to back it up here.
                                    string strTemp2 = (strTemp[1].EndsWith("\r")) ? strTemp[1].Substring(0, (strTemp[1].Length - 1)) : strTemp[1];
                                    if (mdctImageDictionary.ContainsKey(strTemp[0].ToUpper()))
                                    {
                                        // A matching hash clears the flag, so a file that was
                                        // flagged by an earlier run is unflagged if it now
                                        // matches.
                                        if(mdctImageDictionary[strTemp[0].ToUpper()].strHashValue != strTemp2)
                                        {
                                            mdctImageDictionary[strTemp[0].ToUpper()].bolRestoreThisFile = true;
                                        }
                                        else
                                        {
                                            mdctImageDictionary[strTemp[0].ToUpper()].bolRestoreThisFile = false;
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_Messaging.DisplayMsg(ex.Message + "(2145)", "Error");
            }
        }

        /// <summary>
        /// Works on one entry of the backup ZIP named in lblFileNameToExamineAndOrRestore. The view
        /// option shows an image in the given picture box, and the restore option extracts the
        /// entry to its image folder and updates the lookup tables. A null name does nothing. A
        /// name that is not in the archive clears the picture.
        /// </summary>
        private void ViewImageFromBackupFileOrRestoreIt(string strFileToProcess, System.Windows.Forms.PictureBox pbxTemp, 
            int intCallingProcedure = (int)MyFactory.ViewImagesPictureClass.Enum_CallingProcedureForViewingImages.eIsGeneralImageViewing)
        {
            using (ZipFile oZipFile = ZipFile.Read(lblFileNameToExamineAndOrRestore.Text))
            {
                if (strFileToProcess != null)
                {
                    string strFileName = strFileToProcess;
                    ZipEntry oZipEntry = oZipFile[strFileName];
                    if (oZipEntry != null)
                    {
                        if (rdoViewImage.Checked)
                        {
                            // The extension test uses the upper-case name without a leading dot.
                            // Non-image entries show the "not an image" label and clear the
                            // picture.
                            if (strFileName.ToUpper().EndsWith("BMP") || strFileName.ToUpper().EndsWith("JPG") ||
                                strFileName.ToUpper().EndsWith("PNG") || strFileName.ToUpper().EndsWith("GIF") || strFileName.ToUpper().EndsWith("JPEG"))  // not all of these are used - they are my guesses
                            {
                                lblNotAnImageLabelForBackupFile.Visible = false;
                                bool bolContinueFlag = false;  //1484
                                // The extracted bitmap is shown only when the procedure code is 1
                                // and that code also differs from the general-viewing value. In
                                // every other case, the picture box is cleared by the returns
                                // below.
                                if (intCallingProcedure == 1)
                                {
                                    using (System.IO.MemoryStream oOutPutMemoryStream = new System.IO.MemoryStream())
                                    {
                                        oZipEntry.Extract(oOutPutMemoryStream);
                                        System.Drawing.Bitmap newBMP = new System.Drawing.Bitmap(oOutPutMemoryStream);
                                        if (intCallingProcedure != (int)MyFactory.ViewImagesPictureClass.Enum_CallingProcedureForViewingImages.eIsGeneralImageViewing)  //1484
                                        {
                                            pbxTemp.Image = newBMP;
                                            bolContinueFlag = true;
                                        }
                                    }
                                }
                                else
                                {
                                    pbxTemp.ImageLocation = "C:\\nada.bmp";  // we do this to clear the previous image
                                    return;
                                }

                                if (intCallingProcedure == 1 && bolContinueFlag == false)
                                {
                                    pbxTemp.ImageLocation = "C:\\nada.bmp";  // we do this to clear the previous image
                                    return;

                                }
                            }
                            else
                            {
                                lblNotAnImageLabelForBackupFile.Refresh();
                                lblNotAnImageLabelForBackupFile.Visible = true;
                                pbxTemp.ImageLocation = "C:\\nada.bmp";  // we do this to clear the previous image
                                return;
                            }
                        }
                        else if (rdoRestoreSelectedFiles.Checked)  // Restore files
                        {
                            string strRestoreLocation = "";

                            // Location rule: a name in the image dictionary uses its recorded full
                            // path. Otherwise, a name longer than seven characters is tested by
                            // its first six and seven characters against the joined prefix list. A
                            // match selects the folder for prefixed names. Shorter or unmatched
                            // names go to the folder for names without leading characters.
                            if (mdctImageDictionary.ContainsKey(oZipEntry.FileName.ToString().ToUpper()))
                            {
                                    strRestoreLocation = mdctImageDictionary[oZipEntry.FileName.ToString().ToUpper()].strFileNameAndLocation;  // 2037 changed functionality to make more reusable
                            }
                            else if (oZipEntry.FileName.ToString().Length > 7)
                            {
                                string strTemp2 = string.Join("|", mstrInitialFileNameCharactersAll);
                                string strTemp3 = oZipEntry.FileName.ToString().Substring(0, 6);
                                string strTemp4 = oZipEntry.FileName.ToString().Substring(0, 7);
                                // Contains runs on the "|"-joined string, so a six-character start
                                // matches if it appears anywhere in that joined text, including a
                                // seven-character prefix such as a numbered variant.
                                if (strTemp2.Contains(strTemp3) || strTemp2.Contains(strTemp4))
                                {
                                    strRestoreLocation =
                                        SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.SSDatabasePath, mstrImagesLocations[mintImageLocationsWithLeadingCharactersForFilename], 1);

                                }
                                else
                                {
                                    strRestoreLocation =
                                        SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.SSDatabasePath, mstrImagesLocations[mintImageLocationsWithNOLeadingCharactersForFilename], 1);

                                }
                            }
                            else
                            {
                                strRestoreLocation =
                                    SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.SSDatabasePath, mstrImagesLocations[mintImageLocationsWithNOLeadingCharactersForFilename], 1);
                            }

                            ExtractSpecifiedEntryInTheZipFileToAppropriateLocation(oZipEntry, strRestoreLocation, true);

                            // A dictionary path already ends with the file name, but a folder path
                            // does not. The name is appended only in the second case, so the
                            // existence check tests the actual restored file.
                            if (!strRestoreLocation.ToUpper().EndsWith(oZipEntry.FileName.ToUpper()))
                            {
                                strRestoreLocation =
                                    SS_Email.CombineOrSplitApartPaths(strRestoreLocation, oZipEntry.FileName.ToString(), 1);
                            }
                            if (File.Exists(strRestoreLocation))
                            {
                                lblRestoreMessage.Text = "Restored " + strRestoreLocation;
                                lblRestoreMessage.Refresh();
                                try  // making change here because it might not have been in the image table
                                {
                                    // Once the file is restored, it is no longer "in backup but
                                    // missing on disk", so it leaves that list.
                                    if (lbxFilesThatDoNotExistButInBackUpFile.Items.Contains(oZipEntry.FileName.ToString()))
                                    {
                                        lbxFilesThatDoNotExistButInBackUpFile.Items.Remove(oZipEntry.FileName.ToString());
                                    }
                                    if (mdctImageDictionary.ContainsKey(oZipEntry.FileName.ToString().ToUpper()))
                                    {
                                        // Known images get their size refreshed from disk, which
                                        // turns a former -1 into a real size. Unknown ones are
                                        // listed as not belonging to the table.
                                        mdctImageDictionary[oZipEntry.FileName.ToString().ToUpper()].lngFileSize = GetFileSize(strRestoreLocation);
                                    }
                                    else
                                    {
                                        lbxItemsNotInTable.Items.Add(oZipEntry.FileName.ToString());
                                    }
                                    // The next added here because this part deletes the file that was looked up in the dictionary.  This fixes this small bug!
                                    string strImageFileNameWithOutExtension = SS_Email.CombineOrSplitApartPaths(oZipEntry.FileName.ToString(), SPLIT_FILENAME_FROM_EXTENSION).ToUpper();
                                    // The new file is registered under its upper-case name without
                                    // extension, the same key form the listing uses. It is added
                                    // only if no such key exists yet.
                                    if (!mdctImagesOnDrive.ContainsKey(strImageFileNameWithOutExtension))
                                    {
                                        ImagesOnDriveInfoClass oImagesOnDrive = new ImagesOnDriveInfoClass(strRestoreLocation);
                                        mdctImagesOnDrive.Add(strImageFileNameWithOutExtension, oImagesOnDrive);
                                    }
                                    return;
                                }
                                catch (Exception ex)
                                {
                                    // A missing-key exception is passed over without a message.
                                    // Any other exception is shown, and both paths end the method.
                                    if (ex.Message.ToUpper() != "The given key was not present in the dictionary.".ToUpper())
                                    {
                                        //This is just to skip duplicates
                                        MessageBox.Show(ex.Message);
                                    }
                                    return;
                                }

                            }
                        }
                    }
                    else
                    {
                        pbxTemp.ImageLocation = "C:\\nada.bmp";  // we do this to clear the previous image
                    }
                }
            }
        }

        /// <summary>
        /// Handler for the table radio buttons. It builds the table descriptor, fills the list view
        /// with that table's records and a status column, then lists images on disk that are not in
        /// the database, and entries in the chosen backup ZIP that are not on disk. If no radio
        /// button is checked, the previous descriptor is reused.
        /// </summary>
        private void WhichTableToShowTheValuesInTheListboxForImageViewing(object sender, EventArgs e)
        {
            try
            {
                
                // We are just going to alter a "general" pointer which will then give us the right array in any mode
                // The most general pointer is 3, since it encompasses the first three when listing the images in the dictionary.  The problem with
                // using 3 is that it will display all the images from the temporary area (ignore).  Candidly, I do not know what will
                // happen in 3 from a database perspective.  The only item that I do know is that image processing will not happen off of the table's
                // query because 3 has no corresponding table to query.  In mode 3 only the images on the network directory will process.
                // However, this was determined by an 'old' query.  Therefore, by removing an invalid condition the processing will be better.
                //
                // For this reason if the name of the files are the same in all tables the code will work if I use 0 versus 3.  Accordingly, I am changing
                // this hopefully and thus the name 'PointerToArray' (1591)

                if (rdoPersonTable.Checked)
                {
                    t2dCls = new TableToDisplayInListViewOfItsImagesClass(0);

                }
                else if (rdoHouseHoldTable.Checked)
                {
                    t2dCls = new TableToDisplayInListViewOfItsImagesClass(1);
                }
                else if (rdoInventoryTable.Checked)
                {
                    t2dCls = new TableToDisplayInListViewOfItsImagesClass(2);
                }
                else if (rdoAttachmentTable.Checked)
                {
                    t2dCls = new TableToDisplayInListViewOfItsImagesClass(3);
                }
                // Switching tables always returns the form to view mode, so a click on a listed
                // file shows it instead of restoring it.
                rdoViewImage.Checked = true;
                string strSQLcommand = t2dCls.SQLcommand;

                mcnn.Open();
                lvRecordsInSelectedTable.View = View.Details;
                lvRecordsInSelectedTable.LabelEdit = false;
                lvRecordsInSelectedTable.AllowColumnReorder = true;
                lvRecordsInSelectedTable.CheckBoxes = true;
                lvRecordsInSelectedTable.FullRowSelect = true;
                lvRecordsInSelectedTable.GridLines = true;
                lvRecordsInSelectedTable.Font = new Font("Arial", 9, FontStyle.Regular);

                lvRecordsInSelectedTable.Clear();
                // Column 0 is a zero-width "Checked" column. The first two named columns are also
                // given zero width, so only the rest appear at 130 pixels.
                lvRecordsInSelectedTable.Columns.Add("Checked", 0, HorizontalAlignment.Left);  // this is used to facilitate my checkbox program.
                lvRecordsInSelectedTable.Columns[0].Name = "Checked";  // this is used to facilitate my checkbox program.
                for (int intI = 1; intI <= t2dCls.sColumnNamesForListView.Count(); intI++)
                {
                    int intTempWidth = 130;
                    if (intI == 1 || intI == 2)
                    {
                        intTempWidth = 0;
                    }
                    
                    lvRecordsInSelectedTable.Columns.Add(t2dCls.sColumnNamesForListView[intI - 1], intTempWidth, HorizontalAlignment.Left);
                    lvRecordsInSelectedTable.Columns[intI].Name = t2dCls.sColumnNamesForListView[intI - 1];
                }
                bool recordsExist = false;

                using (OleDbDataReader oOLEReader = GetData(strSQLcommand, mcnn, ref recordsExist))
                {
                    if (recordsExist == true)
                    {
                        while (oOLEReader.Read())
                        {
                            try
                            {
                                ListViewItem item = new ListViewItem();
                                item.Checked = true; // makes all checked automatically to decrease work for clients (1443)
                                int intTemp = oOLEReader[t2dCls.FileNameLocation].ToString().ToUpper().Length;
                                // Each row gets the reader's values for columns 0 to N-2, with one
                                // status value inserted before column 2. For example, with N = 5
                                // names the subitems are value0, value1, status, value2, value3,
                                // which line up with the Checked column plus five named columns.
                                for (int intI = 0; intI < t2dCls.sColumnNamesForListView.Count(); intI++)
                                {
                                    // Status format is "in table:on disk". A non-empty file name
                                    // gives "Yes:" and checks the dictionary size for -1. That
                                    // name must be a dictionary key, because a missing key throws,
                                    // and the catch below logs it and skips the row.
                                    if (intI == 2 && oOLEReader[t2dCls.FileNameLocation].ToString().ToUpper().Trim().Length > 0)
                                    {
                                        // by the way it is done here, we do not first try to find the physical fill on disk as was done before
                                        if (mdctImageDictionary[oOLEReader[t2dCls.FileNameLocation].ToString().ToUpper()].lngFileSize != -1)//10-13-2012 added this to account for images not on disk.
                                        {
                                            item.SubItems.Add("Yes" + ":" + "Yes");
                                        }
                                        else
                                        {
                                            item.SubItems.Add("Yes" + ":" + "No");
                                        }
                                    }
                                    else if (intI == 2 && oOLEReader[t2dCls.FileNameLocation].ToString().Trim().Length < 1) // This is for t2dCls.FileNameLocation<3;
                                    {

                                        // With an empty file name, a name is built from the
                                        // numeric value in the column just before it, and the
                                        // images found on disk are searched by that name.
                                        string strFileName = FileNamePointerResourceForImagesAndAttachments(0, Convert.ToInt64(oOLEReader[t2dCls.FileNameLocation - 1].ToString()));
                                        if (mdctImagesOnDrive.ContainsKey(strFileName.ToUpper()))
                                        {
                                            item.SubItems.Add(" No" + ":" + "Yes");
                                        }
                                        else
                                        {
                                            item.SubItems.Add(" No" + ":" + "No");
                                        }
                                    }

                                    if (intI < t2dCls.sColumnNamesForListView.Count() - 1)
                                    {
                                        item.SubItems.Add(oOLEReader[intI].ToString()); // Person_ID is for commenting out the image of the person
                                    }

                                }
                                lvRecordsInSelectedTable.Items.Add(item);
                            }
                            catch (Exception ex)
                            {
                                string strErrorNumber = "2161";
                                SS_ErrorHandling.ProcessError(null, ex, strErrorNumber, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    MethodBase.GetCurrentMethod().Name, 0);  //2161
                            }
                        }  // end of while loop
                    }
                }
                mcnn.Close();

                string strFileLocation =
                    SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.SSDatabasePath, mstrTablesWithImagesToZipUp[t2dCls.PointerToArray, 2]);  // 2036 changed file location code
                lbxItemsNotInTable.Items.Clear();

                // Only images on disk that are not marked as in the database are considered. Each
                // one is listed for the chosen table by its file-name part alone.
                if (mdctImagesOnDrive.Count > 0)  // since we should get our answers here for the images not in a table compare these results to the database (1481)
                {
                    try
                    {
                        foreach (var item in mdctImagesOnDrive)
                        {
                            if (item.Value.BImageInDatabase == false)
                            {
                                string strTemp = SS_Email.CombineOrSplitApartPaths(item.Value.SFullPathToImage, null, 2);
                                // Person and household images must carry the database GUID in
                                // their name and start with that table's prefix. Inventory images
                                // must contain the database name without extension. Attachments
                                // are matched by the attachment folder name in their full path.
                                if (t2dCls.PointerToArray == 0 || t2dCls.PointerToArray == 1)  // Person or Household
                                {
                                    if ((strTemp.ToUpper().Contains(clsEnvironmentVariableValues.SSDataBaseGuidID.ToUpper())) &&
                                        (item.Key.StartsWith(mstrInitialFileNameCharacters[t2dCls.PointerToArray])))
                                    {
                                        lbxItemsNotInTable.Items.Add(strTemp);
                                    }
                                }
                                else if (t2dCls.PointerToArray == 2)  // Inventory
                                {
                                    if (strTemp.ToUpper().Contains(SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.SSDatabaseName.ToUpper(), SPLIT_FILENAME_FROM_EXTENSION, 1)))
                                    {
                                        lbxItemsNotInTable.Items.Add(strTemp);
                                    }
                                }
                                else if (t2dCls.PointerToArray == 3) // Attachments
                                {
                                    if (item.Value.SFullPathToImage.ToUpper().Contains(mstrTablesWithImagesToZipUp[t2dCls.PointerToArray, 2].ToUpper())) // 2036
                                    {
                                        lbxItemsNotInTable.Items.Add(strTemp);
                                    }
                                    
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        string strErrorNumber = "2138";
                        SS_ErrorHandling.ProcessError(null, ex, strErrorNumber, MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name, 0);  //2138
                    }
                }

                // Lists backup entries that have no matching image on disk. The comparison is by
                // upper-case name without extension, so "scan.pdf" matches an on-disk key "SCAN".
                // The hash listing entry is never listed.
                if (File.Exists(lblFileNameToExamineAndOrRestore.Text))
                {
                    try
                    {
                        using (ZipFile oZipFile4FilesInTableNotInBackup = ZipFile.Read(lblFileNameToExamineAndOrRestore.Text))
                        {
                            lbxFilesThatDoNotExistButInBackUpFile.Items.Clear();
                            foreach (var item in oZipFile4FilesInTableNotInBackup)
                            {
                                bool bTestFlag = true;
                                // In attachment mode, entries that start with any person,
                                // household or numbered prefix are left out, because they belong
                                // to the other image tables.
                                if (t2dCls.PointerToArray ==3)  // This is for the attachment table which also has image files that they can modify.
                                {
                                    for (int intI = 0; intI < mstrInitialFileNameCharactersAll.Count(); intI++)
                                    {
                                        if (item.FileName.ToString().ToUpper().StartsWith(mstrInitialFileNameCharactersAll[intI]))
                                        {
                                            bTestFlag = false;
                                            break;
                                        }
                                    }
                                }
                                if (bTestFlag)
                                {
                                    string strFileNameWithOutExtension =
                                              SS_Email.CombineOrSplitApartPaths(item.FileName.ToString(), SPLIT_FILENAME_FROM_EXTENSION);
                                    if (item.FileName.ToString().ToUpper() != HASH_VALUES_FOR_ENTRIES_IN_ZIP_FILE.ToUpper()
                                                && !mdctImagesOnDrive.ContainsKey(strFileNameWithOutExtension.ToUpper()))
                                    {
                                        lbxFilesThatDoNotExistButInBackUpFile.Items.Add(item.FileName.ToString());
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        SS_Messaging.DisplayMsg(ex.Message + "(2139)", SS_Messaging.Msg_Problem);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_Messaging.DisplayMsg(ex.Message + "(2160)", SS_Messaging.Msg_Problem);
            }
        }
    }

}
