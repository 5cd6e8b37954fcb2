using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Email;

namespace ShepherdsStaffCentral
{
    // The form's state, names and helpers that its other parts use and that none of them holds.
    public partial class frmU_BackupRestore : Form
    {
        private const string PREFIX_FOR_FILENAME_GENERATOR = "-RENVATRA-";
        private const string BACKUP_FILENAME_PREFIX = "SSBACKUP";
        private const string ZIP_FILE_EXTENSION_FOR_MDB = ".WELVANIX";
        private const string ZIP_FILE_EXTENSION_FOR_PHOTOS = ".PTS";
        private const string HASH_VALUES_FOR_ENTRIES_IN_ZIP_FILE = "HashValues.HVTXT";
        private const string MDB_PRIORDB_GENERIC_NAME = "OLDCPHDB.MDB";
        private const string RESTORATION_HISTORY_FILE = "SSRestorationHistoryFile.txt";
        private const string SHEPHERDS_STAFF_INI_FILENAME = "Staff8.ini";
        private const string BACKUP_TABLE_NAME = "BackupHistory";
        private const string UNABLE_TO_GET_HASHVALUE4DATABASE = "HASH_VALUE_ERROR_ON_SSDB";
        private const string PRE_STRING_FOR_ERROR_MESSAGE = "ERROR: ";
        private const string MESSAGE_FOR_COMBO_BOX_PROMPT = "Select a previous location";
        private const string PREVIOUS_BACKUP_NONE = "None";
        private const string GO_UP_ONE_DIRECTORY = "..";
        private const string MAKE_DIRECTORY = "<Make a new folder>";
        private const string TAB = "\t";
        private const string SPLIT_FILENAME_FROM_EXTENSION = "SPLIT FILE FROM EXTENSION";
        private const string GET_DRIVE_LETTER_OR_SERVER_SHARENAME = "GET DRIVE LETTER: OR SERVER & SHARENAME:";
        private const string FINANCE_UPDATE_CHECK_OUT_SQL_COMMAND = "UPDATE ParishInfo SET Finance = '@PH4FINANCEFLDFLG @PH4USERID @PH4DTG'";
        /// <summary>Keys of photo backups in mdctPreviousBackupInfo start here; database backups count from 0.</summary>
        private const int LISTBOX_INDEX_POINTER_STARTING_POINT_FOR_PHOTOS = 10000;

        private byte mbytViewingOption = 1;
        private ProgressBar mprgBarToDisplayAndRun;
        private bool mbAbortFlag, mbEncryptFlag, mbWasRestoreFinanceOnlyEnabled, mbRunActiveFormCode, mbExitProgram,
            mbolHashValueRetrieved4SS_Database, mbIsUploadedToWELVANIX;
        private int mintDebuggingLevel, mintRunCntr;
        private byte mbytShowEncryptionCheckbox;
        private Color mclrGroupBox;

        /// <summary>
        /// A name made from the date and time. With bolSuffixOnly only the stamp ("_yyyyMMdd_HHmmss"), which the
        /// caller puts before its own extension; else the backup prefix, the database's ID when bolWithDatabaseID
        /// (a restore recognises its own database's backups by it), the stamp and strExtension.
        /// </summary>
        private string CreateNameFromDate(string strExtension, bool bolWithDatabaseID, bool bolSuffixOnly)
        {
            string strStamp = "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
            if (bolSuffixOnly) return strStamp;
            return BACKUP_FILENAME_PREFIX + (bolWithDatabaseID ? "_" + clsEnvironmentVariableValues.SSDataBaseGuidID : "") + strStamp + strExtension.TrimStart('*');
        }

        private static long GetFileSize(string strFileName)
        {
            return File.Exists(strFileName) ? new FileInfo(strFileName).Length : -1;
        }

        /// <summary>Runs a command on the form's connection (opened when closed); false when it fails.</summary>
        private bool RunNonReturnQueryButExecuteOnly(string strSQL)
        {
            try
            {
                if (mcnn.State != System.Data.ConnectionState.Open) mcnn.Open();
                using (OleDbCommand cmd = new OleDbCommand(strSQL, mcnn))
                    cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                rtxtReadMeInfo.Text += PRE_STRING_FOR_ERROR_MESSAGE + ex.Message + "\n";
                return false;
            }
        }

        /// <summary>The church's name, the database's ID and this machine's name, written into each backup's comment.</summary>
        private void GetInfoForComments()
        {
            clsEnvironmentVariableValues.ChurchName = SS_Project.Cls_Project.ChurchName;
            clsEnvironmentVariableValues.SSDataBaseGuidID = SS_Project.Cls_Project.DatabaseGuid;
            clsEnvironmentVariableValues.MachineName = new WELVANIX_OldExtensionsClass().GetMachineName();
        }

        /// <summary>A check-out of Finance is a non-blank ParishInfo.Finance: it offers the Finance-only restore.</summary>
        private void IsFinanceCheckedOut()
        {
            bool b = false;
            using (OleDbDataReader rdr = GetData("SELECT Finance FROM ParishInfo", mcnn, ref b))
            {
                if (b && rdr.Read() && rdr[0].ToString().Trim().Length > 0)
                {
                    chkCheckOutFinance.Checked = true;
                    mbWasRestoreFinanceOnlyEnabled = true;
                    btnRestoreFinanceOnly.Enabled = true;
                    lblFinanceCheckedOutLabelFYI.Visible = true;
                }
            }
        }

        /// <summary>
        /// Fills the view's lists from the backup history: strSQL[0] gives the previous destinations, strSQL[1]
        /// the backups newest first. The newest one is shown as the backup to restore.
        /// </summary>
        private void CreateBackupHistoryTable(string strUserID, string[] strSQL, ref string strMessage, ref bool bolHistoryFound)
        {
            ComboBox cbx = (mbytViewingOption == 2) ? cbxPhotosPreviousLocation : cbxDBPreviousLocation;
            ListBox lbx = (mbytViewingOption == 2) ? lbxPreviousPhotoBackups : lbxPreviousDBBackups;
            TextBox txtLast = (mbytViewingOption == 2) ? txtLastPhotosBackedUpLocation : txtLastDBBackedUpLocation;
            int intKey = (mbytViewingOption == 2) ? LISTBOX_INDEX_POINTER_STARTING_POINT_FOR_PHOTOS : 0;
            bool b = false;
            try
            {
                using (OleDbDataReader rdr = GetData(strSQL[0], mcnn, ref b))
                    while (b && rdr.Read())
                        cbx.Items.Add(rdr[0].ToString().Trim());
                using (OleDbDataReader rdr = GetData(strSQL[1], mcnn, ref b))
                {
                    while (b && rdr.Read())
                    {
                        string strDestination = rdr["BackupDestination"].ToString().Trim();
                        string strFileName = rdr["BackupFileName"].ToString().Trim();
                        DateTime dtgBackup = Convert.ToDateTime(rdr["BackupDTG"]);
                        string strFullName = SS_Email.CombineOrSplitApartPaths(strDestination, strFileName, 1, false);
                        mdctPreviousBackupInfo.Add(intKey, new PreviousBackupInformationClass(strFileName, strFullName, intKey, rdr["UserID"].ToString().Trim(), dtgBackup));
                        lbx.Items.Add(dtgBackup.ToString() + "  " + strFullName);
                        if (!bolHistoryFound)
                            UpdateLabelsForBackupFileInfo(rdr["UserID"].ToString().Trim(), dtgBackup, strFullName, strDestination, intKey);
                        bolHistoryFound = true;
                        intKey++;
                    }
                }
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
            }
            if (!bolHistoryFound) txtLast.Text = PREVIOUS_BACKUP_NONE;
        }

        /// <summary>A backup picked in the history list becomes the one to restore; the last entry asks for a file.</summary>
        private void lbxPreviousPhotoBackups_Click(object sender, EventArgs e)
        {
            ListBox lbx = (mbytViewingOption == 2) ? lbxPreviousPhotoBackups : lbxPreviousDBBackups;
            if (lbx.SelectedIndex < 0) return;
            int intKey = lbx.SelectedIndex + ((mbytViewingOption == 2) ? LISTBOX_INDEX_POINTER_STARTING_POINT_FOR_PHOTOS : 0);
            if (mdctPreviousBackupInfo.TryGetValue(intKey, out PreviousBackupInformationClass prev))
            {
                UpdateLabelsForBackupFileInfo(prev.UserID, prev.BackupDateAndTime, prev.BackupFullName, null, intKey);
            }
            else
            {
                string strFile = FindFileToOpen((mbytViewingOption == 2) ? "Restore Photos|*.PTS|All|*.*" : "Restore Database|*.WELVANIX|All|*.*");
                if (strFile.Length > 0)
                    UpdateLabelsForBackupFileInfo("", File.GetLastWriteTime(strFile), strFile, null, -1);
            }
        }

        /// <summary>The chosen file with backslashes, as the form's paths are split and joined (MONO_IOMAP maps them).</summary>
        private static string FindFileToOpen(string strFilter)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = strFilter, Title = "Select file to restore" })
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName.Replace('/', '\\') : "";
        }

        /// <summary>Asks where to write the backup; the chosen file becomes the destination.</summary>
        private bool PickFileFromTheSaveFileDialogWindow()
        {
            Label lblTemp = (mbytViewingOption == 1) ? lblZipFileName4DB : lblZipFileName4Photos;
            TextBox txtLast = (mbytViewingOption == 1) ? txtLastDBBackedUpLocation : txtLastPhotosBackedUpLocation;
            using (SaveFileDialog dlg = new SaveFileDialog
            {
                Title = "Save the backup as",
                Filter = "Backup|*" + mstrBackUpExtension.TrimStart('*') + "|All|*.*",
                FileName = CreateNameFromDate(mstrBackUpExtension, true, false),
                InitialDirectory = Directory.Exists(txtLast.Text) ? txtLast.Text : ""
            })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return false;
                lblTemp.Text = dlg.FileName.Replace('/', '\\');
            }
            Label lblRequired = (mbytViewingOption == 1) ? lblSpaceRequired : lblSpaceRequiredForPhotosBackup;
            DetermineLocationsForBackUpOperation(0, 0, lblRequired.Text);
            return true;
        }

        /// <summary>
        /// Before a backup: the destination follows the chosen option (the last location used, or a previous
        /// one already in the label), then the free space there is compared with what the backup needs.
        /// </summary>
        private bool DeteremineIfEnoughSpaceWithKnowns(Label lblFree, Label lblRequired)
        {
            Label lblTemp = (mbytViewingOption == 1) ? lblZipFileName4DB : lblZipFileName4Photos;
            RadioButton rdoLast = (mbytViewingOption == 1) ? rdoLastDBLocationUsed : rdoLastPhotosLocationUsed;
            TextBox txtLast = (mbytViewingOption == 1) ? txtLastDBBackedUpLocation : txtLastPhotosBackedUpLocation;
            if (rdoLast.Checked)
                lblTemp.Text = SS_Email.CombineOrSplitApartPaths(txtLast.Text, CreateNameFromDate(mstrBackUpExtension, true, false), 1, false);
            return DetermineLocationsForBackUpOperation(0, 0, lblRequired.Text);
        }

        /// <summary>
        /// The zip-name label of the view becomes the destination; the free space of its folder is shown and
        /// compared with the bytes in strSpaceRequired ("52,428,800 bytes needed"). An unknown folder has room.
        /// </summary>
        private bool DetermineLocationsForBackUpOperation(long lngAvailable, long lngRequired, string strSpaceRequired)
        {
            Label lblTemp = (mbytViewingOption == 1) ? lblZipFileName4DB : lblZipFileName4Photos;
            clsEnvironmentVariableValues.DestinationLocation = lblTemp.Text;
            string strFolder = SS_Email.CombineOrSplitApartPaths(lblTemp.Text, null, 1, false);
            if (!Directory.Exists(strFolder)) return true;
            lngAvailable = GetAvailableSpaceOnSharedDrive(strFolder);
            long.TryParse(new string(strSpaceRequired.TakeWhile(c => c != ' ').Where(char.IsDigit).ToArray()), out lngRequired);
            (mbytViewingOption == 1 ? lblDiskSpaceFree : lblDiskSpaceFree4Photos).Text = String.Format("{0:#,##0} bytes free", lngAvailable);
            (mbytViewingOption == 1 ? lblDiskSpaceFree_MB : lblDiskSpaceFree4Photos_MB).Text = String.Format("{0:#,##0.##} MB free", lngAvailable / 1048576.0);
            return lngAvailable < 0 || lngAvailable > lngRequired;
        }

        /// <summary>Free bytes on the drive holding the folder, -1 when unknown.</summary>
        private static long GetAvailableSpaceOnSharedDrive(string strFolder)
        {
            try
            {
                return new DriveInfo(Path.GetFullPath(strFolder.Replace('\\', Path.DirectorySeparatorChar))).AvailableFreeSpace;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>The available space, green when the space required (in the first label) fits, red when not.</summary>
        private static void SetSpaceAvailableColorAndSizeAvailable(long lngAvailable, Label lblRequired, Label lblAvailable)
        {
            if (lngAvailable < 0)
            {
                lblAvailable.Text = "";
                return;
            }
            long.TryParse(new string(lblRequired.Text.TakeWhile(c => c != ' ').Where(char.IsDigit).ToArray()), out long lngRequired);
            lblAvailable.Text = String.Format("{0:#,##0} bytes available", lngAvailable);
            lblAvailable.ForeColor = lngAvailable > lngRequired ? Color.Green : Color.Red;
        }

        /// <summary>
        /// Each drive by its name ("C:\"); sUNC stays empty (no network share names here). The form finds a path's
        /// drive by the path's first three characters: where drives are mount points, each top folder ("/tm" of
        /// "/tmp") stands for the mount that holds it.
        /// </summary>
        private static Dictionary<string, DriveAttributesForEachDriveFoundClass> GetDriveFreeSpaceAndURIinfo()
        {
            Dictionary<string, DriveAttributesForEachDriveFoundClass> dct = new Dictionary<string, DriveAttributesForEachDriveFoundClass>();
            DriveInfo[] drives = DriveInfo.GetDrives();
            foreach (DriveInfo di in drives)
                if (!dct.ContainsKey(di.Name))
                    dct.Add(di.Name, new DriveAttributesForEachDriveFoundClass(di) { sUNC = "" });
            if (Path.DirectorySeparatorChar == '/')
                foreach (string strDir in Directory.GetDirectories("/"))
                {
                    string strKey = strDir.Substring(0, Math.Min(3, strDir.Length));
                    DriveInfo di = drives.Where(d => strDir == d.Name || strDir.StartsWith(d.Name.TrimEnd('/') + "/")).OrderByDescending(d => d.Name.Length).FirstOrDefault();
                    if (di != null && !dct.ContainsKey(strKey)) dct.Add(strKey, new DriveAttributesForEachDriveFoundClass(di) { sUNC = "" });
                }
            return dct;
        }

        /// <summary>The database copy is usable when it opens and its tables can be read.</summary>
        private bool CheckDatabaseForFunctionality(bool bolFileExists)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + clsEnvironmentVariableValues.VerificationLocationAndName4MDB))
                {
                    cnn.Open();
                    using (OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM ParishInfo", cnn))
                        cmd.ExecuteScalar();
                }
                return bolFileExists;
            }
            catch (Exception ex)
            {
                rtxtReadMeInfo.Text += PRE_STRING_FOR_ERROR_MESSAGE + ex.Message + "\n";
                return false;
            }
        }

        /// <summary>Restores from the zip file, then closes the form after a database restore that worked.</summary>
        private void RestoreFile(string strFileToRestore, byte bytRestoreOption, bool bolShowStatusTab, string strSingleImageToRestore)
        {
            Cursor.Current = Cursors.WaitCursor;
            bool bolRestored = UnzipFileAndExtractEntities(bytRestoreOption, strSingleImageToRestore, strFileToRestore);
            Cursor.Current = Cursors.Default;
            if (bolShowStatusTab && tabControl1.TabPages.Contains(tabStatus)) tabControl1.SelectedTab = tabStatus;
            if (bolRestored && mbExitProgram)
            {
                SS_Messaging.DisplayInfoMsg("The database was restored from " + strFileToRestore + ".", "Restore database...");
                Close();
            }
        }

        /// <summary>
        /// Each image the tables point at, by file name: where it should be, its size (-1 when it is not on the
        /// drive) and its hash. Returns the bytes of all images found.
        /// </summary>
        private long RetrieveImageNamesFromDatabase(long lngLenOfFiles, int intFileCount)
        {
            WELVANIX_OldExtensionsClass welvanix = new WELVANIX_OldExtensionsClass();
            mdctImageDictionary.Clear();
            for (int i = 0; i < mstrTablesWithImagesToZipUp.GetLength(0); i++)
            {
                string strFolder = SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.SSDatabasePath, mstrTablesWithImagesToZipUp[i, 2], 1);
                bool b = false;
                using (OleDbDataReader rdr = GetData("SELECT " + mstrTablesWithImagesToZipUp[i, 1] + " FROM " + mstrTablesWithImagesToZipUp[i, 0], mcnn, ref b))
                {
                    while (b && rdr.Read())
                    {
                        string strName = rdr[0].ToString().Trim();
                        if (strName.Length == 0 || mdctImageDictionary.ContainsKey(strName.ToUpper())) continue;
                        string strFull = SS_Email.CombineOrSplitApartPaths(strFolder, strName, 1, false);
                        long lngSize = GetFileSize(strFull);
                        mdctImageDictionary.Add(strName.ToUpper(), new FileAttributesForFilesToBackUpClass
                        {
                            strFileNameAndLocation = strFull,
                            lngFileSize = lngSize,
                            strHashValue = lngSize == -1 ? "" : welvanix.GetHashValueForFile(strFull, true)
                        });
                        if (lngSize > 0) lngLenOfFiles += lngSize;
                        if (prgBackupPhotos.Value < prgBackupPhotos.Maximum) prgBackupPhotos.Value++;
                    }
                }
            }
            return lngLenOfFiles;
        }

        /// <summary>Each file in the image folders, by its name without extension; flagged when the database points at it.</summary>
        private void FillDictionaryWithAllImagesOnDrive()
        {
            mdctImagesOnDrive.Clear();
            foreach (string strLocation in mstrImagesLocations)
            {
                string strFolder = SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.SSDatabasePath, strLocation, 1);
                if (!Directory.Exists(strFolder)) continue;
                foreach (FileInfo fi in new DirectoryInfo(strFolder).GetFiles())
                {
                    string strKey = Path.GetFileNameWithoutExtension(fi.Name).ToUpper();
                    if (mdctImagesOnDrive.TryGetValue(strKey, out ImagesOnDriveInfoClass found))
                    {
                        found.BMultiFilesWithSamePrefix = true;
                        continue;
                    }
                    mdctImagesOnDrive.Add(strKey, new ImagesOnDriveInfoClass(fi.FullName) { BImageInDatabase = mdctImageDictionary.ContainsKey(fi.Name.ToUpper()) });
                }
            }
        }

        /// <summary>Sets every image's restore flag and returns how many images there are; with intReturn 1 it sets
        /// none and counts the images whose flag is bolRestore (the restore's files, one a progress step).</summary>
        private long FlipFlagInAllDctImageDictionary(bool bolRestore, int intReturn = 0)
        {
            long lngCount = 0;
            foreach (FileAttributesForFilesToBackUpClass item in mdctImageDictionary.Values)
            {
                if (intReturn != 1) item.bolRestoreThisFile = bolRestore;
                if (item.bolRestoreThisFile == bolRestore) lngCount++;
            }
            return lngCount;
        }

        /// <summary>The image name a record without one would have: its table's prefix, its ID and the database's ID.</summary>
        private string FileNamePointerResourceForImagesAndAttachments(int intTablePointer, long lngID)
        {
            return mstrInitialFileNameCharacters[intTablePointer] + lngID.ToString() + "-" + clsEnvironmentVariableValues.SSDataBaseGuidID;
        }
    }
}
