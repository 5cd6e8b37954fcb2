using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Ionic.Zip;

namespace ShepherdsStaffCentral
{
    public partial class frmU_BackupRestore : Form
    {
        private void SetUpListBoxForLocation(string strCurrentLocation)
    {
        lbxPath.Items.Clear();

        Dictionary<string, DriveInfo> dctTempDriveInfo = new Dictionary<string, DriveInfo>();
        int intPlusForEachDirectory = 0;

        // Add each of the drives to the drop down list.
        if (strCurrentLocation == "")
        {
            SetSpaceAvailableColorAndSizeAvailable(-1, lblSpaceRequiredLabelOnDriveInfoTab, lblSpaceAvailable);

            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                lblPathChosen.Text = "";

                try
                {
                    string sEntryValues = drive.AvailableFreeSpace.ToString() + "---" + drive.DriveFormat.ToString() + "---" + drive.DriveType.ToString() + "---" + drive.IsReady.ToString() + "---" + drive.RootDirectory.ToString() + "---" + drive.TotalFreeSpace.ToString() + "---" + drive.TotalSize.ToString() + "---" + drive.ToString() + "-";
                    // A drive missing from the drive dictionary or not ready throws here and is
                    // listed as not available.
                    lbxPath.Items.Add(drive.Name.ToString() + "\t" + mdctDriveInfo[drive.Name.ToString()].sUNC);
                    dctTempDriveInfo.Add(drive.ToString(), drive);
                }
                catch
                {
                    lbxPath.Items.Add(drive.Name.ToString() + " Drive not available");
                }
            }
        }
        else
        {
            lblPathChosen.Text = mstrStartingLocation;
            string[] directories = Directory.GetDirectories(mstrStartingLocation);
            intPlusForEachDirectory = (int)directories.Length;

            lbxPath.Items.Add(GO_UP_ONE_DIRECTORY);
            lbxPath.Items.Add(MAKE_DIRECTORY);
            foreach (string tmpFileName in directories)
            {
                lbxPath.Items.Add(tmpFileName);
            }
        }

        // Only drives that were read without error are added to the drive info text, which keeps
        // growing on every call.
        foreach (var item in dctTempDriveInfo)
        {
            // Store the info into a rich text box so it can be used lated in code
            rtxtInfoFromDriveTab.Text += "\n" + item.Key + " - " + item.Value.Name + "\n\t";
            rtxtInfoFromDriveTab.Text += item.Value.AvailableFreeSpace.ToString() + " - " + item.Value.VolumeLabel + " - " + item.Value.Name;
            rtxtInfoFromDriveTab.Refresh();
        }

    }
        private void ShareDirectoryFound()
    {
        mstrStartingLocation = txtEnterURI4BackingUp.Text;
        SetUpListBoxForLocation(mstrStartingLocation);
        long lngAvailableSpaceParam = GetAvailableSpaceOnSharedDrive(mstrStartingLocation);

        SetSpaceAvailableColorAndSizeAvailable(lngAvailableSpaceParam, lblSpaceRequiredLabelOnDriveInfoTab, lblSpaceAvailable);
    }
        private void StartRestoreProcess(Label lblTemp, byte bytRestoreOption, string strFilter, bool bolShowStatusTab = true, string strSingleImageToRestore = null, int intCallCount = 1)
    {
        // 1 = Restore from a file
        // 2 = Restore to a file
        //     There are two file systems that exist in SS:
        //         SSData             - File is database.   (MDB - contains people and additional tables, Documents, Pictures - Maps and Logo, the CrystalReports rpt files, and the configuration files
        //         ChurchServerImages - File is photos.   (JPG - contains photos only or read-only of letters sent to people)
        // Other bytRestore options:  0= to NOT restore on exit (opening a file directory box and not restoring, 1=fatal error display message before exiting    2 = don't show the box to select the directory.

        DialogResult eResult = System.Windows.Forms.DialogResult.Yes;
        // A path that holds the current database GUID in its text is taken as matching without
        // reading the zip comment; only other existing files have their comment checked.
        if (!lblTemp.Text.ToUpper().Trim().Contains(clsEnvironmentVariableValues.SSDataBaseGuidID.ToUpper().Trim()) && File.Exists(lblTemp.Text))
        {
            // If the variable lblTemp contains a zip file, go and verify that the file is correct.
            if (bytRestoreOption == 2)
            {
                eResult = System.Windows.Forms.DialogResult.No;
                System.Windows.Forms.MessageBox.Show("You CANNOT restore a different database then currently selected!(2119)");
            }
            else
            {
                eResult = System.Windows.Forms.DialogResult.No;
                // The comment is tab separated in the order written by CreateCommentForZipFile, so
                // index 0 is the church name and index 4 the database GUID; fewer than six fields
                // means the origin cannot be checked.
                string[] strTemp = RetrieveCommentsFromZipFile(rtxtImageZipFileInfo, lblTemp.Text).Split('\t');
                // It was returned in a tab delimited list.  Evaluate the GUID value to make sure that we are restoring the correct file.
                if (strTemp.GetLength(0) > 5)
                {
                    string strShepherdsChurchValue  = strTemp[0];                       // Used to compare with what the name of the church is in the environment table.
                    string strSSDatabaseGuidID      = strTemp[4];
                    if (clsEnvironmentVariableValues.SSDataBaseGuidID.ToUpper() == strSSDatabaseGuidID.ToUpper())
                    {
                        // We are good - everything matches up -GUID Values
                        mbytComparisonBetweenBackupAndCurrentDatabase = 1;
                        eResult = System.Windows.Forms.DialogResult.Yes;
                    }
                    else
                    {
                        // Button2 is the default so pressing Enter answers No and does not restore
                        // a backup from another database.
                        eResult = System.Windows.Forms.MessageBox.Show("This backup is from a different church database. Do you still want to Restore from this file?", "Different zip file", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        mbytComparisonBetweenBackupAndCurrentDatabase = 3;
                    }
                }
                else
                {
                    // You cannot tell
                    eResult = System.Windows.Forms.MessageBox.Show("This backup is from a different church database. Do you still want to Restore from this file?", "Different zip file", MessageBoxButtons.YesNoCancel);
                    mbytComparisonBetweenBackupAndCurrentDatabase = 3;
                }
            }
        }
        else if (lblTemp.Text.ToUpper().Trim().Contains(clsEnvironmentVariableValues.SSDataBaseGuidID.ToUpper().Trim()) && File.Exists(lblTemp.Text))
        {
            // We are good - everything matches up
            mbytComparisonBetweenBackupAndCurrentDatabase = 1;
        }


        if (eResult == System.Windows.Forms.DialogResult.Yes)
        {
            // Clearing the label forces the file dialog; a call count of -1 marks the recursive
            // call made after the user picked a file, so that choice is kept and not cleared
            // again.
            if ( ! (mbytViewingOption == 2 && rdoRestoreMissingAndDifferentImages.Checked && (File.Exists(lblTemp.Text))))
            {
                // Database and photo restores - show the open file dialog box for the and the user searches for the appropriate file
                if ((mbytViewingOption == 1 && rdoSelectFileDuringRestoreDB.Checked) || ( mbytViewingOption == 2 && rdoSelectFileDuringRestorePhoto.Checked))
                {
                    if (intCallCount != -1)
                    {
                        lblTemp.Text = "";
                    }

                }


            }

            // If we already have a directory
            if (File.Exists(lblTemp.Text))
            {
                RestoreFile(lblTemp.Text, bytRestoreOption, bolShowStatusTab, strSingleImageToRestore);
            }
            else
            {
                // Find the file otherwise and then call this routine again recursivley.
                lblTemp.Text = FindFileToOpen(strFilter);
                if (lblTemp.Text.Length > 0)
                {
                    StartRestoreProcess(lblTemp, bytRestoreOption, strFilter, bolShowStatusTab, strSingleImageToRestore, -1);
                }
            }
        }


    }

        private void txtEnterURI4BackingUp_Enter(object sender, EventArgs e)
        {
            mstrServerShareEntryValue = txtEnterURI4BackingUp.Text;
        }

        private void txtEnterURI4BackingUp_TextChanged(object sender, EventArgs e)
        {
            lblPathChosen.Text = txtEnterURI4BackingUp.Text;
            // The list is refreshed only once the typed path exists as a folder.
            if (Directory.Exists(txtEnterURI4BackingUp.Text))
            {
                ShareDirectoryFound();
            }
        }

        private void txtEnterURI4BackingUp_Validated(object sender, EventArgs e)
        {
            //if it already exists or it already has been created
            if (Directory.Exists(txtEnterURI4BackingUp.Text))
            {
                // Set the starting path to be this directory
                mstrStartingLocation = txtEnterURI4BackingUp.Text;
                // Initalize the list box to show this directory's contents.
                SetUpListBoxForLocation(mstrStartingLocation);
            }
            else if (mstrServerShareEntryValue.Trim() != txtEnterURI4BackingUp.Text.Trim())
            {
                SS_Messaging.DisplayMsg(txtEnterURI4BackingUp.Text + " NOT FOUND!", SS_Messaging.Msg_Problem);
            }
        }

        /// <summary>
        /// This should be called anytime there is a change to the image filename in the lvImages form that needs to be shown
        /// special configurations for a specific table
        /// </summary>
        /// <param name="intID"></param>
        /// <param name="strNewFileName"></param>
        /// <param name="bytOperation"></param>
        /// <param name="intPointerToTable"></param>
        private void UpdateListViewWithCorrectedImage(long intID, string strNewFileName = "", byte bytOperation = 0, int intPointerToTable = 0)
    {
        // Only the checked items in the list view are searched.
        string strCellValueToDisplayInMessageBox;
        // Only checked rows are searched and the first row with a matching ID ends the loop.
        foreach (int intCheckedIndex in lvRecordsInSelectedTable.CheckedIndices)
        {
            // An empty new name means only highlight and report the matching row; otherwise its
            // file-name column is updated.
            if (strNewFileName == "")
            {
                if (lvRecordsInSelectedTable.Items[intCheckedIndex].SubItems[1].Text != intID.ToString())
                    continue;

                lvRecordsInSelectedTable.Items[intCheckedIndex].Selected = true;
                lvRecordsInSelectedTable.Items[intCheckedIndex].Focused = true;
                lvRecordsInSelectedTable.HideSelection = false;
                lvRecordsInSelectedTable.Select();
                lvRecordsInSelectedTable.Focus();

                //  Let the user know that we just updated the selected row that they double clicked on
                if (t2dCls.NameOfTableToPlaceIntoListView == "People")
                    strCellValueToDisplayInMessageBox = lvRecordsInSelectedTable.Items[intCheckedIndex].SubItems[4].Text + " " + lvRecordsInSelectedTable.Items[intCheckedIndex].SubItems[5].Text;
                else
                    strCellValueToDisplayInMessageBox = lvRecordsInSelectedTable.Items[intCheckedIndex].SubItems[4].Text;

                System.Windows.Forms.MessageBox.Show(strCellValueToDisplayInMessageBox);

                return;  // We only want to see one message and only update one row at a time.
            }

            if (lvRecordsInSelectedTable.Items[intCheckedIndex].SubItems[1].Text == intID.ToString())
            {
                TableToDisplayInListViewOfItsImagesClass t2d = new TableToDisplayInListViewOfItsImagesClass(intPointerToTable);           // Returns SS table name and A-string type and max size for table.
                // The file-name column is shifted by one past the table's stored file-name
                // position.
                lvRecordsInSelectedTable.Items[intCheckedIndex].SubItems[t2dCls.FileNameLocation + 1].Text = strNewFileName;
                return;
            }
        }
    }
        /// <summary>
        /// Opens and closes the shared connection itself, so it must not be called while that
        /// connection is already open.
        /// </summary>
        private void UpdateBackUpHistoryTable(string strHashValue, bool bolSuccessFlag, bool bolEncrypted, bool bolVerified)
    {
        // Successful Backup - 60.7 seconds to copy.  Backed up file 88.6 megabytes verified
        // Write the record to the back-up log in the database.

        mcnn.Open();
        using (OleDbCommand cmd = new OleDbCommand())
        {
        DateTime dtgToday = DateTime.Now;
        cmd.Connection = mcnn;

        // sb 365 Added 2 columns for additonal information.
        cmd.CommandText = clsEnvironmentVariableValues.SQL_Command4InsertingRecordIntoBackupHistoryTable();
        string strChoppedPathName   = SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.DestinationLocation, null, 1);           // File's Path
        string strChoppedFileName   = SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.DestinationLocation, null, 2);           // File Name
        string strChoppedFilePart   = (clsEnvironmentVariableValues.DestinationLocation.ToUpper().EndsWith(ZIP_FILE_EXTENSION_FOR_MDB)) ? "DATABASE" : "PHOTOS";

        string strURIBackupLocation = "Unknown";
        if (clsEnvironmentVariableValues.DestinationLocation.StartsWith("\\\\"))
            strURIBackupLocation = clsEnvironmentVariableValues.DestinationLocation;
        else
        {
            // A local path is recorded as its network share name when the drive has one, otherwise
            // as the drive root such as "C:\".
            if (mdctDriveInfo.ContainsKey(clsEnvironmentVariableValues.DestinationLocation.Substring(0, 3)))
            {
                strURIBackupLocation = mdctDriveInfo[clsEnvironmentVariableValues.DestinationLocation.Substring(0, 3)].sUNC;
                if (strURIBackupLocation.Trim().Length == 0)
                    strURIBackupLocation = clsEnvironmentVariableValues.DestinationLocation.Substring(0, 3);
            }
        }

        // Names longer than 70 characters are replaced by a fixed marker so the history insert
        // does not fail on column length.
        if (strChoppedFileName.Trim().Length > 70)
        {
            // Set the new file name to something that fits and error out - let them use this time and investigate what happen.  They backed up a lot of photos with long filenames.
            strChoppedFileName = "ERROR-NAME_TOO_LONG_TO_FIT";
        }

        // OLE DB binds parameters by position, not by name, so this list must follow the column
        // order of the insert command.
        cmd.Parameters.AddRange(new OleDbParameter[]
        {
            new OleDbParameter("@pUserBackingUp",       clsEnvironmentVariableValues.SSBackUpUserID),
            new OleDbParameter("@pBackUpLocation",      strChoppedPathName),
            new OleDbParameter("@pBackUpFileName",      strChoppedFileName),
            new OleDbParameter("@pURIBackUpLocation",   strURIBackupLocation),
            new OleDbParameter("@pBackUpItem",          strChoppedFilePart),
            new OleDbParameter("@pDBEncrypted",         bolEncrypted),
            new OleDbParameter("@pVerified",            bolVerified),
            new OleDbParameter("@pSuccessInBackingUp",  bolSuccessFlag),
            new OleDbParameter("@pPostHashValue",       strHashValue),
            new OleDbParameter("@pDTGBackUpMade",       dtgToday.ToString()),
            new OleDbParameter("@pUploadedToWELVANIX",       mbIsUploadedToWELVANIX),
            new OleDbParameter("@pComputerName",        clsEnvironmentVariableValues.MachineName),
            new OleDbParameter("@pComputerName",        clsEnvironmentVariableValues.HashValueOfFinalDestinationFile)   // Added at the end of the table number 13
        });

        try
        {
            // A failed insert is only reported, so the backup itself still counts as done.
            cmd.ExecuteNonQuery();
        }
        catch(Exception E)
        {
            SS_Messaging.DisplayMsg(E.Message + "(2149)", SS_Messaging.Msg_Problem);
        }
        }

        // Close sits outside the try so the connection is closed even when the insert fails.
        mcnn.Close();
    }

        /// <summary>
        /// Update the the labels for photos or database backup information after the file has been located.
        /// </summary>
        /// <param name="strUserID"></param>
        /// <param name="dtgTemp4BU"></param>
        /// <param name="strFullFileName"></param>
        /// <param name="strLastBackedUpLocation"></param>
        /// <param name="intPointer"></param>
        private void UpdateLabelsForBackupFileInfo(string strUserID, DateTime dtgTemp4BU, string strFullFileName , string strLastBackedUpLocation, int intPointer = 0)
    {
        Label lblTemp = null;
        RadioButton rdoTemp        = null;
        RadioButton rdoOtherFileTemp = null;
        GroupBox grpTempGroupBox     =  (mbytViewingOption == 2) ?  grpRestorePhotoDetails : grpRestoreDBDetails;
        Label lblTempForFileExistence = (mbytViewingOption == 2) ? lblLastPhotosBackupFileFound : lblLastDBBackupFileFound;

        // A backup file that no longer exists at its recorded path turns the group red and shows
        // the not-found label.
        if (File.Exists(strFullFileName))
        {
            grpTempGroupBox.BackColor = mclrGroupBox;
            lblTempForFileExistence.Visible = false;
        }
        else
        {
            grpTempGroupBox.BackColor = System.Drawing.Color.PaleVioletRed;
            lblTempForFileExistence.Visible = true;
            lblTempForFileExistence.Text = "NOT FOUND!!!";
        }

        if (mbytViewingOption == 1)
        {
            if (strLastBackedUpLocation != null) txtLastDBBackedUpLocation.Text = strLastBackedUpLocation;
            lblLastDBBackupDate.Text              = dtgTemp4BU.ToString().Trim();
            lblLastDBBackupUserID.Text            = strUserID;
            lblLastDBBackupDestination.Text       = strFullFileName;
            rdoTemp                               = rdoRestoreMostRecentDBBackup;
            rdoOtherFileTemp                      = rdoListBoxShownByDateDB;
            lblTemp                               = lblDatabaseBackupFileInfoLabel;
        }
        else if (mbytViewingOption == 2)
        { 
            if (strLastBackedUpLocation != null)  txtLastPhotosBackedUpLocation.Text      = strLastBackedUpLocation;  // In restore, this is blank
            lblLastPhotosBackupDate.Text        = dtgTemp4BU.ToString().Trim();
            lblLastPhotosBackupDestination.Text = strFullFileName;
            lblLastPhotosBackupUserID.Text      = strUserID;
            rdoTemp                                = rdoRestoreMostRecentPhotoBackup;
            rdoOtherFileTemp                      = rdoListBoxShownByDatePhoto;
            lblTemp                               = lblPhotosBackupFileInfoLabel;
        }

        if (lblTemp != null)
        {
            string strTempLabel    = (mbytViewingOption == 1) ? "Last Database Backup" : "Last Photos Backup";
            string strOtherForBackupHistory = (mbytViewingOption == 1) ? "NOT The Last Database Backup" : "NOT The Last Photos Backup";

            // Pointer 0 or 10000 marks the most recent backup; any other value is an older history
            // entry and selects the by-date option.
            lblTemp.Text = (intPointer == 0 || intPointer == 10000) ? strTempLabel : strOtherForBackupHistory;
            if (lblTemp.Text == strTempLabel)
            {
                rdoTemp.Checked = true;
            }
            else
            {
                rdoOtherFileTemp.Checked = true;
            }
        }
    }

        /// <summary>
        /// The comment holds eight tab-separated fields in a fixed order; StartRestoreProcess reads
        /// the GUID from the fifth, so the order must not change.
        /// </summary>
        private void CreateCommentForZipFile(string strPostCopyHashValue, ZipFile zipUtility, Dictionary<string, FileAttributesForFilesToBackUpClass> dctTempDict)
    {
        // A null backup name is written as empty so the field count stays the same.
        string strBackupName = (clsEnvironmentVariableValues.GetSSBackupNameForMDB == null) ? "" : clsEnvironmentVariableValues.GetSSBackupNameForMDB;

        // Update the Comment in the Zip File Name.                 000ChurchName000                    000SSBackupNameForMDBFile000    000SSDataBaseFileName000        000SSDatabasePathAndName000     000SSDataBaseCmdValue000    000SSBackUpUserID000       000Post 7Zip Hash Value             000Documents.mdb File Size000
        string strDocumentMDBFileSizeIfBackingUpDBFile = "0";

        // Only database backups record the size of the database file; photo backups leave the last
        // field as "0".
        if (mbytViewingOption == 1)    // Comment on the DB file - "DATABASE"
            strDocumentMDBFileSizeIfBackingUpDBFile = mdctSSDBDictionary[clsEnvironmentVariableValues.SSDatabaseName].lngFileSize.ToString();

        zipUtility.Comment = clsEnvironmentVariableValues.ChurchName + "\t" + strBackupName + "\t" + clsEnvironmentVariableValues.SSDatabaseName + "\t" + clsEnvironmentVariableValues.SSDatabaseFullName + "\t" + clsEnvironmentVariableValues.SSDataBaseGuidID + "\t" + clsEnvironmentVariableValues.SSBackUpUserID + "\t" + strPostCopyHashValue + "\t" + strDocumentMDBFileSizeIfBackingUpDBFile;
    }

        /// <summary>
        /// Returns an empty string when the file is missing, which callers see as too few fields to
        /// verify.
        /// </summary>
        private string RetrieveCommentsFromZipFile(RichTextBox rtxtTemp, string strFileNameToGetCommentsFrom)
    {
        string strReturnValue = "";

        if (File.Exists(strFileNameToGetCommentsFrom))
        {
            using (ZipFile tmpFileBeingReadForComment = ZipFile.Read(strFileNameToGetCommentsFrom))
            {
                rtxtTemp.Text += tmpFileBeingReadForComment.Comment;
                rtxtTemp.Text += "\n\nInfo\n";
                rtxtTemp.Text += tmpFileBeingReadForComment.Info;
                rtxtTemp.Text += "\n\nInfo by item:\n\t";
                strReturnValue = tmpFileBeingReadForComment.Comment;
            }
        }
        else
        {
            rtxtTemp.Text += "\n\nUNABLE TO FIND FILE " + strFileNameToGetCommentsFrom + "\n";

            // Check to see if the directory exists even though the file strFileNameToGet doesn't exist.
            string strDirectoryForEntryFile = SS_Email.CombineOrSplitApartPaths(strFileNameToGetCommentsFrom, null, 1);
            if (Directory.Exists(strDirectoryForEntryFile))
            {
                rtxtTemp.Text += "\tHowever, the directory " + strDirectoryForEntryFile + " exists!\n";
            }
            else
            {
                rtxtTemp.Text += "\tDirectory " + strDirectoryForEntryFile + " Not found!\n";
            }
        }

        return strReturnValue;
    }

        /// <summary>
        /// Find a specific file within a zip file to restore.
        /// </summary>
        /// <param name="eZipped"></param>
        /// <param name="strBaseDirectory"></param>
        /// <param name="bolSplitApartBaseDir"></param>
        /// <returns></returns>
        private bool ExtractSpecifiedEntryInTheZipFileToAppropriateLocation(ZipEntry eZipped, string strBaseDirectory, bool bolSplitApartBaseDir = true)
    {
        bool bolReturnValue = true;
        string strAbortMessage = null;
        long lngAvailableSpace = 0;

        // Handle the trailing back slash with a series of tests.
        if (strBaseDirectory.Trim().Length == 2)
        {
            strBaseDirectory += "\\";
        }

        try
        {
            // Drive info is keyed by the first three characters, such as "C:\", so a UNC path or
            // any base shorter than three characters finds no key or throws, and either way sets
            // the abort flag.
            if (mdctDriveInfo.ContainsKey(strBaseDirectory.Substring(0, 3)))
            {
                lngAvailableSpace = mdctDriveInfo[strBaseDirectory.Substring(0, 3)].di.AvailableFreeSpace;
            }
            else
            {
                mbAbortFlag = true;
                strAbortMessage = "The drive letter " + strBaseDirectory.Substring(0, 3) + " not found in dictionary! Program will abort. (2123)";
            }
        }
        catch (Exception E)
        {

            mbAbortFlag = true;
            if (strBaseDirectory == null)
                strAbortMessage = "Base directory is equal to null! Program will abort. (2124)";
            else
                strAbortMessage = "Base directory is equal to '" + strBaseDirectory + "'! Program will abort. (2125)";
        }

        // The abort flag is a field and is never cleared here, so once any earlier call set it,
        // every later extraction skips and returns true without extracting or showing a message.
        if (!mbAbortFlag)
        {
            // Check to see if the space available on the drive to restore is great than the size of the file we are restoring.
            if (eZipped.UncompressedSize + 32000 < lngAvailableSpace)  // Added a cushion amount of space so there is some cushion space to write temporary log files and/or temp files.
            {
                // We have to do a little subroutine to get rid of chopping off the last portion of the directory.
                if (bolSplitApartBaseDir)
                {
                    // When the base path already ends with the entry's own name, the path part
                    // alone is kept, so the entry is written into its folder and not into a folder
                    // named after itself.
                    if (strBaseDirectory.ToUpper().EndsWith(eZipped.FileName.ToString().ToUpper()))     // If the path ends with the name of the entry in the zip file, chop it off.
                        strBaseDirectory = SS_Email.CombineOrSplitApartPaths(strBaseDirectory, null, 1);
                }

                try
                {
                    // Existing files at the target are replaced without asking, so a restore
                    // overwrites current files of the same name.
                    eZipped.Extract(strBaseDirectory, ExtractExistingFileAction.OverwriteSilently);
                    bolReturnValue = true;
                }
                catch (Ionic.Zip.BadPasswordException eBp)
                {
                    System.Windows.Forms.MessageBox.Show("Error!  Contact WELVANIX problem with backup file! (2115)");
                    string strMessage = eBp.Message;
                    bolReturnValue = false;
                    mbAbortFlag = true;
                }
                catch (Exception eEx)
                {
                    System.Windows.Forms.MessageBox.Show(eEx.Message + "- Filename = " + eZipped.FileName + " (2116)");
                    bolReturnValue = false;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Not enough space to restore " + eZipped.FileName.ToString() + "(2117)");
                bolReturnValue = false;
                mbAbortFlag = true;
            }
        }
        else if (mbAbortFlag && strAbortMessage != null)
        {
            SS_Messaging.DisplayMsg(strAbortMessage, SS_Messaging.Msg_Problem);
        }
        return bolReturnValue;
    }
    }
}
