/*
 * Backs up and restores a database file and its photo files from a Windows Forms form. A database
 * backup copies the live .MDB into a dated verification folder, compares hashes or sizes, zips the
 * copy with ZipUpFilesInDictionaryListingOfFiles, checks the zip with VerifyTheBackup, can upload
 * it over FTP, and then records the run in a history text file and the history table.
 * mbytViewingOption (1 database, 2 photos) decides which controls, labels and branch are used.
 * mstrBackupStatus holds a tab-separated status that later code reads back, and mbExitProgram
 * makes a finished backup write an audit entry and close the form. Restore buttons only choose a
 * source label, a file filter and a mode number and pass them to StartRestoreProcess.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Reflection;
using CrystalDecisions.CrystalReports;
using System.Xml.XPath;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Ionic.Zip;
using System.Security.AccessControl;
using System.Xml.Serialization;
using MivaVan;

namespace ShepherdsStaffCentral
{
    public partial class frmU_BackupRestore : System.Windows.Forms.Form
    {
        /// <summary>
        /// Backs up the database or the photos, depending on mbytViewingOption. A false
        /// bolEnoughSpaceForBackup asks the user before going on. A false
        /// bolLocationNeedsToBeSelected stops the "choose during backup" radio button from forcing
        /// the save dialog, but the dialog still opens when the target folder is missing.
        /// </summary>
        private void BackupDataProcedure(bool bolEnoughSpaceForBackup, bool bolLocationNeedsToBeSelected = true)
        {
            Cursor.Current = Cursors.WaitCursor;
            // A set abort flag skips the whole backup; the flag is cleared at the end, so the next
            // click runs normally.
            if (!mbAbortFlag)
            {
                DialogResult dlgResult = DialogResult.Yes;
                if (bolEnoughSpaceForBackup == false)
                {
                    dlgResult = MessageBox.Show("There does not appear to be enough disk space to do a backup.  Do you wish to try, anyway?", "Try to do backup", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
                if (dlgResult == DialogResult.Yes)
                {
                    // The button handlers set the bar before calling, so this choice only applies
                    // when no caller has set one.
                    if (mprgBarToDisplayAndRun == null)
                    {
                        mprgBarToDisplayAndRun = (mbytViewingOption == 1) ? prgBackupDatabase : prgBackupPhotos;
                    }
                    mprgBarToDisplayAndRun.Value = 0;
                    Label lblTemp = (mbytViewingOption == 1) ? lblZipFileName4DB : lblZipFileName4Photos;
                    RadioButton tmpOptionRadioButton = (mbytViewingOption == 1) ? rdoChooseDBLocationDuringBackup : rdoChoosePhotosLocationDuringBackup;

                    bool bolFileExists = true;
                    // The save dialog opens when the user asked to choose a location, or when the
                    // folder taken from the label's path does not exist.
                    if ((tmpOptionRadioButton.Checked && bolLocationNeedsToBeSelected) || (!Directory.Exists(SS_Email.CombineOrSplitApartPaths(lblTemp.Text, null, 1, false))))
                    {
                        // A false result ends the procedure with no status, history entry or
                        // message.
                        bolFileExists = PickFileFromTheSaveFileDialogWindow();
                    }
                    if (bolFileExists)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        WELVANIX_OldExtensionsClass welvanixObj = new WELVANIX_OldExtensionsClass();
                        string strHashValue = "";
                        bool bolBackupSuccess = false;
                        bool bolEncrypt = mbEncryptFlag;
                        bool bolDatabaseCorrupt = false;
                        bool bolPicsNotInDB = false;

                        // Each run appends a new date-based folder name to whatever verification
                        // path is already stored, falling back to the C: root when none is stored.
                        // The MDB copy and the FTP upload both use this path.
                        if (clsEnvironmentVariableValues.VerificationPathLocation != null)
                        {
                            clsEnvironmentVariableValues.VerificationPathLocation = SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.VerificationPathLocation,
                                                CreateNameFromDate("", false, false), 1, true);
                        }
                        else
                        {
                            clsEnvironmentVariableValues.VerificationPathLocation = SS_Email.CombineOrSplitApartPaths(@"C:\", CreateNameFromDate("", false, false), 1, true);
                        }
                        // Maps the upper-case backup name to that file's attributes, which carry
                        // its hash and location. The same map is handed to the zip step and to the
                        // verification step.
                        Dictionary<string, FileAttributesForFilesToBackUpClass> procMapDictionary = new Dictionary<string, FileAttributesForFilesToBackUpClass>();
                        if (mbytViewingOption == 1)
                        {
                            // The database path moves the bar in quarters: 25 at start, 50 after
                            // copying and hashing, 75 or 100 after cleanup, then 100.
                            mprgBarToDisplayAndRun.Value += 25;
                            mprgBarToDisplayAndRun.Refresh();

                            clsEnvironmentVariableValues.VerificationLocationAndName4MDB = SS_Email.CombineOrSplitApartPaths(
                                        clsEnvironmentVariableValues.VerificationPathLocation, CreateNameFromDate(".MDB", false, false), 1, false);
                            // mdctSSDBDictionary must already hold an entry for the database name.
                            // The lookup sits outside the try below, so a missing key is not
                            // caught here.
                            FileAttributesForFilesToBackUpClass procMap = mdctSSDBDictionary[clsEnvironmentVariableValues.SSDatabaseName];
                            bool bolZipCreated;
                            try
                            {
                                // The map is new on each call, so Add cannot find a duplicate key
                                // and the map holds this single entry.
                                procMapDictionary.Add(clsEnvironmentVariableValues.GetSSBackupNameForMDB.ToUpper(), procMap);
                                // File.Copy without overwrite throws if the dated copy already
                                // exists. The catch below then marks the copy as failed.
                                File.Copy(clsEnvironmentVariableValues.SSDatabaseFullName, clsEnvironmentVariableValues.VerificationLocationAndName4MDB);
                                rtxtReadMeInfo.Text = rtxtReadMeInfo.Text + "Name of the database copy = " +
                                                            clsEnvironmentVariableValues.VerificationLocationAndName4MDB + "\n";
                                if (mintDebuggingLevel != 0)
                                {
                                    DebuggingInfo(1, clsEnvironmentVariableValues.VerificationLocationAndName4MDB, "Database copy name", "", "", File.Exists(clsEnvironmentVariableValues.VerificationLocationAndName4MDB));
                                }
                                // The hash result is checked for the
                                // UNABLE_TO_GET_HASHVALUE4DATABASE prefix to tell whether hashing
                                // the live database worked. The flag is kept in a field, so other
                                // methods can read the outcome.
                                string strOriginalDBHashValue = welvanixObj.GetHashValueForFile(clsEnvironmentVariableValues.SSDatabaseFullName, true, "MD5");
                                if (strOriginalDBHashValue.StartsWith(UNABLE_TO_GET_HASHVALUE4DATABASE))
                                {
                                    mbolHashValueRetrieved4SS_Database = false;
                                }
                                else
                                {
                                    mbolHashValueRetrieved4SS_Database = true;
                                }
                                // When the original could not be hashed, the copy is judged by
                                // size alone. It must be within 100 bytes of the recorded size and
                                // larger than 2000 bytes. For example, a recorded 5,000,000 and a
                                // copy of 5,000,050 (difference 50) goes on to the functionality
                                // check, while a copy of 1,500 bytes fails.
                                if (mbolHashValueRetrieved4SS_Database == false)
                                {
                                    strHashValue = welvanixObj.GetHashValueForFile(clsEnvironmentVariableValues.VerificationLocationAndName4MDB, true, "MD5");
                                    // FileAttributesForFilesToBackUpClass is a reference type,
                                    // since its fields are set through the indexer. These writes
                                    // therefore also change the entry held in mdctSSDBDictionary.
                                    procMapDictionary[clsEnvironmentVariableValues.GetSSBackupNameForMDB.ToUpper()].strHashValue = strHashValue;
                                    procMapDictionary[clsEnvironmentVariableValues.GetSSBackupNameForMDB.ToUpper()].strFileNameAndLocation = clsEnvironmentVariableValues.VerificationLocationAndName4MDB;
                                    FileInfo backUpFileInfo = new FileInfo(clsEnvironmentVariableValues.VerificationLocationAndName4MDB);
                                    if (File.Exists(clsEnvironmentVariableValues.VerificationLocationAndName4MDB))
                                    {
                                        long lngBackupFileSize = backUpFileInfo.Length;
                                        if ((Math.Abs(lngBackupFileSize - mdctSSDBDictionary[clsEnvironmentVariableValues.SSDatabaseName].lngFileSize) < 101) && (lngBackupFileSize > 2000))
                                        {
                                            bolFileExists = CheckDatabaseForFunctionality(bolFileExists);
                                        }
                                        else
                                        {
                                            bolFileExists = false;
                                        }
                                    }
                                    else
                                    {
                                        bolFileExists = false;
                                    }
                                }
                                else
                                {
                                    // The copy's hash is stored in either case, because the zip
                                    // step, VerifyTheBackup and the history table all receive
                                    // strHashValue.
                                    strHashValue = welvanixObj.GetHashValueForFile(clsEnvironmentVariableValues.VerificationLocationAndName4MDB, true, "MD5");
                                    procMapDictionary[clsEnvironmentVariableValues.GetSSBackupNameForMDB.ToUpper()].strHashValue = strHashValue;
                                    procMapDictionary[clsEnvironmentVariableValues.GetSSBackupNameForMDB.ToUpper()].strFileNameAndLocation = clsEnvironmentVariableValues.VerificationLocationAndName4MDB;

                                    rtxtReadMeInfo.Text = rtxtReadMeInfo.Text + "Verification of copy operation: \n\tOriginal database hash value = " + strOriginalDBHashValue +
                                            "\n" + "\tHash value from copy = " + strHashValue + "\n";
                                    // Different hashes do not fail the backup on their own. The
                                    // functionality check then decides, and matching hashes leave
                                    // bolFileExists true.
                                    if (strOriginalDBHashValue != strHashValue)
                                    {
                                        bolFileExists = CheckDatabaseForFunctionality(bolFileExists);
                                    }
                                }
                            }
                            catch (System.Exception ex)
                            {
                                // The error goes into the read-me text and bolFileExists becomes
                                // false, so no zip is attempted.
                                string strErrorMsg = PRE_STRING_FOR_ERROR_MESSAGE + ex.Message.ToString() + "(2108)";
                                bolFileExists = false;
                                rtxtReadMeInfo.Text = rtxtReadMeInfo.Text + strErrorMsg + "\n";
                            }
                            mprgBarToDisplayAndRun.Value += 25;
                            mprgBarToDisplayAndRun.Refresh();

                            bolZipCreated = false;
                            if (bolFileExists)
                            {
                                try
                                {
                                    // Only a return without an exception counts as a created zip.
                                    // When it throws, the message depends on whether the zip
                                    // library's DLL is found in the current working directory.
                                    ZipUpFilesInDictionaryListingOfFiles(welvanixObj, strHashValue, bolEncrypt, procMapDictionary);
                                    bolZipCreated = true;
                                }
                                catch (System.Exception ex)
                                {
                                    bolZipCreated = false;
                                    if (File.Exists("DotNetZip.DLL"))
                                    {
                                        MessageBox.Show(ex.Message + "(2155)");
                                    }
                                    else
                                    {
                                        MessageBox.Show("Backup failed because 'DotNetZip.DLL' is missing! (2156)");
                                    }
                                }
                            }
                            if (mintDebuggingLevel != 0)
                            {
                                DebuggingInfo(1, procMapDictionary[clsEnvironmentVariableValues.GetSSBackupNameForMDB.ToUpper()].strFileNameAndLocation, "Prior to deleting", "", "",
                                    File.Exists(procMapDictionary[clsEnvironmentVariableValues.GetSSBackupNameForMDB.ToUpper()].strFileNameAndLocation));
                            }
                            // The verification copy is deleted only if its name part (mode 2 of
                            // CombineOrSplitApartPaths) begins with BACKUP_FILENAME_PREFIX. A
                            // failed delete is reported but does not stop the backup.
                            string strCopyToDelete = procMapDictionary[clsEnvironmentVariableValues.GetSSBackupNameForMDB.ToUpper()].strFileNameAndLocation;
                            if (File.Exists(strCopyToDelete) && SS_Email.CombineOrSplitApartPaths(strCopyToDelete, null, 2, false).StartsWith(BACKUP_FILENAME_PREFIX))
                            {
                                try
                                {
                                    File.Delete(strCopyToDelete);
                                }
                                catch (System.Exception ex)
                                {
                                    SS_Messaging.DisplayMsg(ex.Message + "(2127)", SS_Messaging.Msg_Problem);
                                }
                            }
                            // Keeps the bar within its default maximum of 100. A value of 50 gains
                            // 25 and becomes 75. A value of 80 gains only 20.
                            int intProgressIncrement = (mprgBarToDisplayAndRun.Value > 74) ? 100 - mprgBarToDisplayAndRun.Value : 25;
                            mprgBarToDisplayAndRun.Value += intProgressIncrement;
                            mprgBarToDisplayAndRun.Refresh();

                            // A zip at DestinationLocation is verified, which sets
                            // bolBackupSuccess and bolDatabaseCorrupt. A missing zip is only
                            // reported when the zip step claimed success.
                            if (File.Exists(clsEnvironmentVariableValues.DestinationLocation))
                            {
                                VerifyTheBackup(welvanixObj, ref bolBackupSuccess, ref bolDatabaseCorrupt, procMapDictionary);
                            }
                            else if (bolZipCreated)
                            {
                                SS_Messaging.DisplayMsg("The backup file " + clsEnvironmentVariableValues.DestinationLocation + " does not exist(2147)! ", SS_Messaging.Msg_Problem);
                            }
                            // The status starts with the operation name. A 1 or 0 flag follows,
                            // then the destination, giving for example "BACKUP DATABASE", tab,
                            // "1", tab, the zip path. AuditLogEntryForBackupRestoreOperation and
                            // the upload message below read it back.
                            mstrBackupStatus = "BACKUP DATABASE\t";
                            mprgBarToDisplayAndRun.Value += 100 - mprgBarToDisplayAndRun.Value;
                            mprgBarToDisplayAndRun.Refresh();

                            #region "FTP database server"
                            // Uploading happens only after a verified backup with no abort
                            // pending.
                            if (bolBackupSuccess && !mbAbortFlag)
                            {
                                if (chkFTPbackUp2Server.Checked)
                                {
                                    mprgBarToDisplayAndRun.Value = 0;
                                    mprgBarToDisplayAndRun.Refresh();
                                    // The FTP class drives the same progress bar, which is reset
                                    // to zero first.
                                    SS_FTP ftpClass = new SS_FTP(chkInternal.Checked);
                                    ftpClass.prgBarTemp = mprgBarToDisplayAndRun;
                                    lblBackupInfoLabel4DB.Visible = true;
                                    lblBackupInfoLabel4DB.Text = "Uploading Database to WELVANIX";
                                    lblBackupInfoLabel4DB.Refresh();
                                    if (ftpClass.RetrieveNewAccountInfo())
                                    {
                                        lblBackupInfoLabel4DB.Text = "Uploading Database to WELVANIX...";
                                        lblBackupInfoLabel4DB.Refresh();
                                        // The zip, its stored final hash and the verification path
                                        // are sent together.
                                        ftpClass.UploadFile2FTPSite(clsEnvironmentVariableValues.DestinationLocation, clsEnvironmentVariableValues.HashValueOfFinalDestinationFile, clsEnvironmentVariableValues.VerificationPathLocation);
                                        // The result text is compared without regard to case. A
                                        // value other than FAILURE or SUCCESS adds no flag to the
                                        // status.
                                        if (ftpClass.mstrResults.ToUpper() == "FAILURE")
                                        {
                                            mstrBackupStatus = mstrBackupStatus + "0\t";
                                            lblBackupInfoLabel4DB.Text = "Unable to upload the database to WELVANIX!";
                                            lblBackupInfoLabel4DB.Refresh();
                                        }
                                        else if (ftpClass.mstrResults.ToUpper() == "SUCCESS")
                                        {
                                            mstrBackupStatus = mstrBackupStatus + "1\t";
                                            mbIsUploadedToWELVANIX = true;
                                            // In the upload case the history table is written only
                                            // after a successful upload. The block after this
                                            // branch handles runs with no upload.
                                            UpdateBackUpHistoryTable(strHashValue, bolBackupSuccess, bolEncrypt, bolDatabaseCorrupt);
                                            lblBackupInfoLabel4DB.Text = "Successfully uploaded the database to WELVANIX";
                                            lblBackupInfoLabel4DB.Refresh();
                                        }
                                    }
                                    else
                                    {
                                        mstrBackupStatus = mstrBackupStatus + "0\t";
                                        lblBackupInfoLabel4DB.Text = "Problems with contacting FTP Server.  Contact WELVANIX...";
                                        lblBackupInfoLabel4DB.Refresh();
                                    }
                                    ftpClass = null;
                                }
                                else
                                {
                                    mstrBackupStatus = mstrBackupStatus + "1\t";
                                }
                                // A verified backup closes the form at the end, whether or not an
                                // upload was asked for or worked.
                                mbExitProgram = true;
                            }
                            else
                            {
                                mstrBackupStatus = mstrBackupStatus + "0\t";
                            }
                            #endregion

                            mstrBackupStatus = mstrBackupStatus + clsEnvironmentVariableValues.DestinationLocation;
                            // Appends one ASCII line to SSBackupHistoryFile.txt in the database
                            // folder, creating it if absent. The line holds the destination, user
                            // ID, machine name and database GUID, separated by tabs. It is written
                            // whether or not the backup succeeded.
                            StreamWriter swHistory = new StreamWriter(SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.SSDatabasePath, "SSBackupHistoryFile.txt", 1, false), true, System.Text.Encoding.ASCII);
                            string strTemp = clsEnvironmentVariableValues.DestinationLocation + "\t" + clsEnvironmentVariableValues.SSBackUpUserID + "\t" + clsEnvironmentVariableValues.MachineName + "\t" + clsEnvironmentVariableValues.SSDataBaseGuidID + "\t";
                            swHistory.WriteLine(strTemp);
                            swHistory.Close();
                            mprgBarToDisplayAndRun.Value = 0;
                            mprgBarToDisplayAndRun.Refresh();
                            // The failure message is shown only when a zip was made, so failures
                            // already reported at the copy or zip stage are not announced twice.
                            if ((bolBackupSuccess == false) || mbAbortFlag)
                            {
                                if (bolZipCreated)
                                {
                                    SS_Messaging.DisplayMsg("The backup failed!(2128)", "Backup database...");
                                }
                                mbDisplayMessage = false;
                            }
                        }
                        else if (mbytViewingOption == 2)
                        {
                            // A photo backup needs images on the drive and image entries in the
                            // database dictionary. With either missing, the status records why.
                            if (mdctImagesOnDrive.Count > 0)
                            {
                                bool bolContinueBackup = true;
                                if (mdctImageDictionary.Count == 0)
                                {
                                    bolPicsNotInDB = true;
                                    mstrBackupStatus = "PHOTOS\t0\tNo Images in database (2114)";
                                    MessageBox.Show("There are no images being pointed by the database.  Thus, no backup will be done! (2114)");
                                    bolContinueBackup = false;
                                }
                                if (bolContinueBackup)
                                {
                                    // The literal "PHOTOS" takes the place of a hash value for the
                                    // zip step and the history table.
                                    strHashValue = "PHOTOS";
                                    try
                                    {
                                        // Photo zips are never encrypted. A zip exception is only
                                        // shown, and whether a zip file exists then decides if
                                        // verification runs.
                                        ZipUpFilesInDictionaryListingOfFiles(welvanixObj, strHashValue, false, mdctImageDictionary);
                                    }
                                    catch (System.Exception ex)
                                    {
                                        MessageBox.Show(ex.Message);
                                    }
                                    if (File.Exists(clsEnvironmentVariableValues.DestinationLocation))
                                    {
                                        VerifyTheBackup(welvanixObj, ref bolBackupSuccess, ref bolDatabaseCorrupt, mdctImageDictionary);
                                    }
                                    mprgBarToDisplayAndRun.Value = 0;
                                    mprgBarToDisplayAndRun.Refresh();
                                }
                            }
                            else if (mdctImagesOnDrive.Count == 0)
                            {
                                // Builds the message from both counts. With none on the drive and
                                // 12 in the database, it reads "There are no images on the drive
                                // to backup!  However, there are 12 images that should exist on
                                // this drive! (2113)".
                                System.Text.StringBuilder sbErrorMessage = new System.Text.StringBuilder("There are no images on the drive to backup");
                                if (mdctImageDictionary.Count > 0)
                                {
                                    sbErrorMessage.Append("!  However, there are " + mdctImageDictionary.Count.ToString() + " images that should exist on this drive! ");
                                }
                                else
                                {
                                    sbErrorMessage.Append(" and according to the database there are no images being referenced! ");
                                }
                                // Marking bolPicsNotInDB keeps the generic "backup failed" branch
                                // at the end from overwriting this status.
                                bolPicsNotInDB = true;
                                sbErrorMessage.Append("(2113)");
                                mstrBackupStatus = "BACKUP PHOTOS\t0\t" + sbErrorMessage.ToString();
                                MessageBox.Show(sbErrorMessage.ToString());
                            }
                        }
                        else
                        {
                            // Reached only when mbytViewingOption is neither 1 nor 2.
                            SS_Messaging.DisplayInfoMsg("Error in frmBackUpForm:  One of the radio buttons for choosing the type of files to backup needs to be selected!(2107)", SS_Messaging.Msg_RequiredInfoMissing);
                        }

                        // This rewrites the status for any backup that left a zip, when no upload
                        // was requested or the backup is of photos, and records it in the history table.
                        if (File.Exists(clsEnvironmentVariableValues.DestinationLocation) && (!chkFTPbackUp2Server.Checked || mbytViewingOption == 2))
                        {
                            UpdateBackUpHistoryTable(strHashValue, bolBackupSuccess, bolEncrypt, bolDatabaseCorrupt);
                            // The status is rebuilt from scratch here, replacing whatever the
                            // branches above wrote, using the same name, flag and destination
                            // layout.
                            mstrBackupStatus = "BACKUP " + ((mbytViewingOption == 1) ? "DATABASE\t" : "PHOTOS\t");
                            if (bolBackupSuccess)
                            {
                                mstrBackupStatus = mstrBackupStatus + "1\t";
                                mbExitProgram = true;
                            }
                            else
                            {
                                mstrBackupStatus = mstrBackupStatus + "0\t";
                            }
                            mstrBackupStatus = mstrBackupStatus + clsEnvironmentVariableValues.DestinationLocation;
                        }
                        else if (File.Exists(clsEnvironmentVariableValues.DestinationLocation) && (chkFTPbackUp2Server.Checked) && mbytViewingOption == 1)
                        {
                            string strMsg = "The backup was successfully created; however, this file could not be uploaded to WELVANIX.";
                            // The message depends on the flag in the second tab field. A status
                            // with no tab is rewritten as a failed database backup.
                            if (mstrBackupStatus.Contains('\t'))
                            {
                                if (mstrBackupStatus.Split('\t')[1] == "1")
                                {
                                    strMsg = "The backup was successfully created and uploaded to WELVANIX!";
                                }
                            }
                            else
                            {
                                mstrBackupStatus = "BACKUP DATATBASE\t";
                                mstrBackupStatus = mstrBackupStatus + "0\t";
                                mstrBackupStatus = mstrBackupStatus + clsEnvironmentVariableValues.DestinationLocation;
                            }
                            SS_Messaging.DisplayMsg(strMsg, "Backup database...");
                            mbDisplayMessage = false;
                        }
                        else if (bolPicsNotInDB == false)
                        {
                            // Reached when no zip exists, except in the photo cases already
                            // explained, so the status and message both report failure.
                            mstrBackupStatus = "BACKUP " + ((mbytViewingOption == 1) ? "DATABASE\t" : "PHOTOS\t");
                            mstrBackupStatus = mstrBackupStatus + "0\t";
                            mstrBackupStatus = mstrBackupStatus + clsEnvironmentVariableValues.DestinationLocation;
                            SS_Messaging.DisplayMsg("The backup failed.", "Backup database...");
                            mbDisplayMessage = false;
                        }
                    }
                }
            }
            // Clearing the abort flag lets a later click run the backup.
            mbAbortFlag = false;
            Cursor.Current = Cursors.Default;
            if (mbExitProgram)
            {
                // The audit entry is made from mstrBackupStatus before the form closes, so the
                // status must be final at this point.
                AuditLogEntryForBackupRestoreOperation();
                btnCloseBackup_Click(null, null);
            }
        }

        /// <summary>
        /// This method inserts an entry into the Security.AuditLogs Table
        /// </summary>
        private void AuditLogEntryForBackupRestoreOperation()
        {
            try
            {
                // Builds the log text from the first two tab fields of the status. "BACKUP
                // DATABASE", tab, "1" gives "Backed up database". "RESTORE PHOTOS", tab, "0" gives
                // "Failed in restoring photos". A status with fewer than two fields logs "Unknown
                // backup/restore operation".
                string[] bTemp = mstrBackupStatus.Split('\t');
                string strEntry = "Unknown backup/restore operation";
                if (bTemp.Length > 1)
                {
                    if (bTemp[0].StartsWith("BACKUP"))
                    {
                        if (((string)bTemp[1]).Trim() == "1")
                        {
                            strEntry = "Backed ";
                        }
                        else
                        {
                            strEntry = "Failed in backing ";
                        }
                    }
                    else if (bTemp[0].StartsWith("RESTORE"))
                    {
                        if (((string)bTemp[1]).Trim() == "1")
                        {
                            strEntry = "Restored ";
                        }
                        else
                        {
                            strEntry = "Failed in restoring ";
                        }
                    }
                    if (((string)bTemp[0]).ToUpper().Contains("BACKUP DATABASE"))
                    {
                        strEntry = strEntry + "up database";
                    }
                    else if (((string)bTemp[0]).ToUpper().Contains("BACKUP PHOTOS"))
                    {
                        strEntry = strEntry + "up photos";
                    }
                    else if (((string)bTemp[0]).ToUpper().Contains("RESTORE DATABASE"))
                    {
                        strEntry = strEntry + "database";
                    }
                    else if (((string)bTemp[0]).ToUpper().Contains("RESTORE PHOTOS"))
                    {
                        strEntry = strEntry + "photos";
                    }
                }
                mstrBackupStatus.Trim();
                // The connection is opened only for this insert and closed afterwards if still
                // open. Any exception, including one from Open, is passed to SS_ErrorHandling.
                mcnn.Open();
                SS_Security.InsertAuditLogEntry(in mcnn, SS_Security.gAuditLog_Membership, strEntry, MethodBase.GetCurrentMethod().Name);
                if (mcnn.State.ToString().ToUpper() == "OPEN")
                {
                    mcnn.Close();
                }
            }
            catch (System.Exception ex)
            {
                string strGuidID = "2163";
                SS_ErrorHandling.ProcessError(null, ex, strGuidID, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Shows a message box only when mintDebuggingLevel is exactly 1, although callers check
        /// only for non-zero. Code 1 reports whether a labelled path was found, 2 reports a file
        /// added to a zip, 3 reports whether a zip was found, and 4 shows the verification and
        /// common folders. Any other code does nothing.
        /// </summary>
        private void DebuggingInfo(int intCode, string strText2OutA = "", string strLabelA = "", string strText2OutB = "", string strLabelB = "", bool bolValue = false)
        {

            if (mintDebuggingLevel == 1)
            {
                string strTemp;
                switch (intCode)
                {
                    case 1:
                        strTemp = (bolValue ? " found!" : " not found!");
                        MessageBox.Show(strLabelA + " - " + strText2OutA + strTemp);
                        break;
                    case 2:
                        MessageBox.Show(strText2OutA + " added to zip file!");
                        break;
                    case 3:

                        strTemp = (bolValue ? " found!" : " not found!");
                        MessageBox.Show("The zip file " + strText2OutA + strTemp);
                        break;
                    case 4:
                        MessageBox.Show("Verification folder = " + strText2OutA + "\n" + "Common Folders = " + strText2OutB);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// With "choose during backup" selected, the photo target label is emptied so no earlier
        /// path is reused. False is passed so that radio button alone does not force the dialog;
        /// the missing-folder check decides instead.
        /// </summary>
        private void btnBackupPhotos_Click(object sender, System.EventArgs e)
        {
            if (rdoChoosePhotosLocationDuringBackup.Checked)
            {
                lblZipFileName4Photos.Text = "";
            }
            mprgBarToDisplayAndRun = prgBackupPhotos;
            bool bolIsThereEnoughSpace = DeteremineIfEnoughSpaceWithKnowns(lblDiskSpaceFree4Photos, lblSpaceRequiredForPhotosBackup);
            BackupDataProcedure(bolIsThereEnoughSpace, false);
        }

        /// <summary>
        /// Uses the default location flag, so a checked "choose during backup" button always opens
        /// the save dialog.
        /// </summary>
        private void btnBackupDatabase_Click(object sender, EventArgs e)
        {
            mprgBarToDisplayAndRun = prgBackupDatabase;
            bool bolIsThereEnoughSpace = DeteremineIfEnoughSpaceWithKnowns(lblDiskSpaceFree, lblSpaceRequired);
            BackupDataProcedure(bolIsThereEnoughSpace);
        }

        /// <summary>
        /// Builds the zip path from the folder chosen on the drive tab and a date-based name, then
        /// checks space against the required-space label. The location is then already set, so
        /// BackupDataProcedure is told not to ask for one.
        /// </summary>
        private void btnBackupFromDriveInfoTab_Click(object sender, EventArgs e)
        {
            Label lblTemp = (mbytViewingOption == 1) ? lblZipFileName4DB : lblZipFileName4Photos;
            Label lblTemp2 = (mbytViewingOption == 1) ? lblSpaceRequired : lblSpaceRequiredForPhotosBackup;
            mprgBarToDisplayAndRun = prgBackupOnAdvancedTab;
            lblTemp.Text = SS_Email.CombineOrSplitApartPaths(lblPathChosen.Text, CreateNameFromDate(mstrBackUpExtension, true, false), 1, false);
            bool bolIsThereEnoughSpace = DetermineLocationsForBackUpOperation(0, 0, lblTemp2.Text);
            BackupDataProcedure(bolIsThereEnoughSpace, false);
        }

        /// <summary>
        /// The label text is upper-cased to find the entry in mdctLookingForBackupFiles. A name
        /// that is not there throws from the indexer.
        /// </summary>
        private void btnRestoreSelectedFileFromFoundZipFileInDriveInfoTab_Click(object sender, System.EventArgs e)
        {
            bool bolTemp;
            string strTemp = mdctLookingForBackupFiles[lblFileNameToRestore4FileSelectedFromDriveInfo.Text.ToUpper()].FullName;
            bolTemp = File.Exists(strTemp);
            if (bolTemp)
            {
                // For the database, the file is placed in the restore label. For photos, the zip
                // is placed in the examine label and "restore all images" is selected, so
                // RestoreAllImages tags every image.
                if (mbytViewingOption == 1)
                {
                    chkRestoreThisFile.Checked = true;
                    lblFileNameToRestore4DB.Text = mdctLookingForBackupFiles[lblFileNameToRestore4FileSelectedFromDriveInfo.Text.ToUpper()].FullName;
                    RestoreSSDatabase(lblFileNameToRestore4DB);
                }
                else if (mbytViewingOption == 2)
                {
                    chkRestoreThisZipFileForImages.Checked = true;
                    lblFileNameToExamineAndOrRestore.Text = mdctLookingForBackupFiles[lblFileNameToRestore4FileSelectedFromDriveInfo.Text.ToUpper()].FullName;
                    rdoRestoreAllImages.Checked = true;
                    RestoreAllImages(lblFileNameToExamineAndOrRestore);
                }
            }
            else
            {
                SS_Messaging.DisplayMsg(strTemp + " not found(2129)!", SS_Messaging.Msg_Problem);
            }
        }

        private void btnRestorePhotos_Click(object sender, EventArgs e)
        {
            RestoreAllImages(lblLastPhotosBackupDestination);
        }

        /// <summary>
        /// Tags images for restore according to the selected radio button, then always starts
        /// restore mode 2 with the given label. "All" flips the flag on every image, and "only
        /// missing" tags entries whose recorded size is -1. "Missing and different" first makes
        /// sure a backup file is chosen, then reads the hashes stored in it.
        /// </summary>
        private void RestoreAllImages(Label lblTemp)
        {
            string strFindFilter = "Restore Photos|*.PTS|All|*.*";
            long intNumberOfPicsTagged = 0;

            if (rdoRestoreAllImages.Checked)
            {
                intNumberOfPicsTagged = FlipFlagInAllDctImageDictionary(true);
            }
            else if (rdoRestoreAllImagesInZipFileEvenIfNotInDB.Checked)
            {
            }
            else
            {
                if (rdoRestoreMissingAndDifferentImages.Checked)
                {
                    // The last-backup label is used here whatever label was passed in. The user is
                    // asked for a file when that path is missing or file selection during restore
                    // is chosen.
                    if (!File.Exists(lblLastPhotosBackupDestination.Text) || rdoSelectFileDuringRestorePhoto.Checked)
                    {
                        lblLastPhotosBackupDestination.Text = FindFileToOpen(strFindFilter);
                    }
                    if (File.Exists(lblLastPhotosBackupDestination.Text))
                    {
                        GetListingOfHashesOfFilesInBackup();
                    }
                }
                else if (rdoRestoreOnlyMissingImages.Checked)
                {
                    foreach (KeyValuePair<string, FileAttributesForFilesToBackUpClass> FileAttributeAndInfo in mdctImageDictionary)
                    {
                        // A size of -1 marks an image as missing on the drive. Every other entry
                        // is untagged, so leftover flags from earlier runs are cleared.
                        if (FileAttributeAndInfo.Value.lngFileSize == -1)
                        {
                            FileAttributeAndInfo.Value.bolRestoreThisFile = true;
                            intNumberOfPicsTagged++;
                        }
                        else
                        {
                            FileAttributeAndInfo.Value.bolRestoreThisFile = false;
                        }
                    }
                }
            }
            StartRestoreProcess(lblTemp, 2, strFindFilter);
        }

        private void btnRestoreDatabase_Click(object sender, EventArgs e)
        {
            // The restore runs only after the user confirms.
            DialogResult dlgResult = MessageBox.Show("Do you wish to continue with restoring the database?", "Restore Database", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgResult == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;
                RestoreSSDatabase(lblLastDBBackupDestination);
                Cursor.Current = Cursors.Default;
            }
        }

        private void RestoreSSDatabase(Label lblTemp)
        {
            // Mode 1 restores the database, and the filter offers database backup files first.
            string strFindFilter = "Restore Database|*.WELVANIX|All|*.*";
            StartRestoreProcess(lblTemp, 1, strFindFilter);
        }

        private void btnRestoreFinanceOnly_Click(object sender, EventArgs e)
        {
            string strFindFilter = "Restore Database|*.WELVANIX|All|*.*";
            // The label is emptied before mode 7 starts, so StartRestoreProcess gets no earlier
            // path.
            lblLastDBBackupDestination.Text = "";
            StartRestoreProcess(lblLastDBBackupDestination, 7, strFindFilter);
        }

        private void btnRestoreSelectedFile_Click(object sender, EventArgs e)
        {
            if (chkRestoreThisFile.Checked)
            {
                // The restore mode passed on is the viewing option itself, 1 or 2, with the
                // matching file filter.
                string strTempFindFilter = (mbytViewingOption == 1) ? "Restore Database|*.WELVANIX" : "Restore Photos|*.PTS";
                strTempFindFilter = strTempFindFilter + "|All|*.*";
                StartRestoreProcess(lblFileNameToRestore4DB, mbytViewingOption, strTempFindFilter);

            }
        }

        private void btnExaminePhotos_Click(object sender, EventArgs e)
        {
            string strInitialLocation = "";
            // The dialog opens only when no usable zip is already ticked. It starts in the last
            // photo backup's folder when that folder exists, and errors from deriving the folder
            // are ignored.
            if (chkRestoreThisZipFileForImages.Checked == false || File.Exists(lblFileNameToExamineAndOrRestore.Text) == false)
            {
                try
                {
                    string strTempLocation = SS_Email.CombineOrSplitApartPaths(lblLastPhotosBackupDestination.Text, null, 1, false);
                    if (Directory.Exists(strTempLocation))
                    {
                        strInitialLocation = strTempLocation;
                    }
                }
                catch
                {
                }

                string strTempFindFilter = "Restore Photos|*.PTS";
                strTempFindFilter = strTempFindFilter + "|All|*.*";
                using (OpenFileDialog dlgGetFile = new OpenFileDialog() { Filter = strTempFindFilter, Title = "Select file to restore", InitialDirectory = strInitialLocation })
                {
                    // Cancelling the dialog leaves the label as it was.
                    if (dlgGetFile.ShowDialog() == DialogResult.OK)
                    {
                        lblFileNameToExamineAndOrRestore.Text = dlgGetFile.FileName;
                    }
                }
            }
        }

        private void btnResetDriveListBox_Click(object sender, EventArgs e)
        {
            // An empty starting location resets the drive list box.
            mstrStartingLocation = "";
            SetUpListBoxForLocation(mstrStartingLocation);
        }

        private void btnCloseRestore_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnExamineFile_Click(object sender, EventArgs e)
        {

            rtxtInfoFromFile.Text = "";
            string strInitialLocation = "";
            // A ticked, existing file has its zip comments shown at once. Otherwise the user picks
            // a file, starting in the last database backup folder if it exists.
            if (chkRestoreThisFile.Checked && File.Exists(lblFileNameToRestore4DB.Text))
            {
                RetrieveCommentsFromZipFile(rtxtInfoFromFile, lblFileNameToRestore4DB.Text);
            }
            else
            {

                try
                {
                    if (Directory.Exists(txtLastDBBackedUpLocation.Text))
                    {
                        strInitialLocation = txtLastDBBackedUpLocation.Text;
                    }
                }
                catch (System.Exception ex)
                {
                    string strGuidID = "2157";
                    SS_ErrorHandling.ProcessError(null, ex, strGuidID, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                }
                string strTempFindFilter = "Restore Database|*.WELVANIX|Restore Photos|*.PTS";
                strTempFindFilter = strTempFindFilter + "|All|*.*";
                using (OpenFileDialog dlgGetFile = new OpenFileDialog() { Filter = strTempFindFilter, Title = "Select file to restore", InitialDirectory = strInitialLocation })
                {
                    if (dlgGetFile.ShowDialog() == DialogResult.OK)
                    {
                        string strTemp = dlgGetFile.FileName;
                        lblFileNameToRestore4DB.Text = dlgGetFile.FileName;
                        // The chosen file also becomes the restore target, so a later restore uses
                        // the file examined here.
                        RetrieveCommentsFromZipFile(rtxtInfoFromFile, lblFileNameToRestore4DB.Text);
                    }
                }
            }
        }

        private void btnCloseBackup_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCloseRestorePhotos_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Choosing a saved location ticks the "previous location" button and builds a dated zip
        /// path in that folder, then recomputes the space needed. Choosing the prompt entry unticks
        /// it and clears the path.
        /// </summary>
        private void cbxPreviousLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cboTemp = (ComboBox)sender;
            RadioButton tmpOptionRadioButton = (mbytViewingOption == 1) ? rdoPreviousDBLocations : rdoPreviousPhotosLocations;
            Label lblTemp = (mbytViewingOption == 1) ? lblZipFileName4DB : lblZipFileName4Photos;
            if (MESSAGE_FOR_COMBO_BOX_PROMPT != cboTemp.SelectedItem.ToString())
            {
                Label lblTemp2 = (mbytViewingOption == 1) ? lblSpaceRequired : lblSpaceRequiredForPhotosBackup;
                tmpOptionRadioButton.Checked = true;
                if (System.IO.Directory.Exists(cboTemp.SelectedItem.ToString()))
                {
                    lblTemp.Text = SS_Email.CombineOrSplitApartPaths(cboTemp.SelectedItem.ToString(), CreateNameFromDate(mstrBackUpExtension, true, false), 1, false);
                    lblTemp.Refresh();
                    DetermineLocationsForBackUpOperation(0, 0, lblTemp2.Text);
                }
                else
                {
                    // For a folder that does not exist, the drive letter or share name is taken
                    // from it. A known drive or a UNC path starting with a backslash is shown, and
                    // anything else shows "Unknown location".
                    string strTempLocation = SS_Email.CombineOrSplitApartPaths(cboTemp.SelectedItem.ToString(), GET_DRIVE_LETTER_OR_SERVER_SHARENAME, 1, false);
                    if (mdctDriveInfo.ContainsKey(strTempLocation))
                    {
                        lblTemp.Text = strTempLocation.ToString();
                    }
                    else if (strTempLocation.StartsWith("\\"))
                    {
                        lblTemp.Text = strTempLocation.ToString();
                    }
                    else
                    {
                        lblTemp.Text = "Unknown location";
                    }
                    SS_Messaging.DisplayMsg("The directory " + cboTemp.SelectedItem.ToString() + " does not appear to exist.", SS_Messaging.Msg_Problem);
                    // Free space cannot be known for a missing folder, so both free-space labels
                    // are reset. The "choose during backup" button is selected so the next backup
                    // asks for a location.
                    lblDiskSpaceFree.Text = "Unknown";
                    lblDiskSpaceFree_MB.Text = "Unknown";
                    lblDiskSpaceFree4Photos.Text = "Unknown";
                    lblDiskSpaceFree4Photos_MB.Text = "Unknown";
                    (mbytViewingOption == 1 ? rdoChooseDBLocationDuringBackup : rdoChoosePhotosLocationDuringBackup).Checked = true;
                }
            }
            else
            {
                tmpOptionRadioButton.Checked = false;
                lblTemp.Text = "";
            }
        }
    }
}
