/*
 * Event handlers for a backup and restore form. Clicking a record row works out an image file
 * name, then shows it from disk or looks it up in the selected backup zip. The finance check-out
 * box writes a flag through mcnn, which is opened only around each query. On the form's first
 * showing, it counts and sizes the image files and fills mdctImageDictionary. During a zip save,
 * the progress bar advances. A fixed sequence of clicks on three labels reveals the encryption
 * checkbox, and ChangeIniFile rewrites the DatabaseName line of the INI file.
 */
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;

namespace ShepherdsStaffCentral {
    public partial class frmU_BackupRestore:Form {
        #region INTERNAL_METHODS_TO_DETERMINE_VARIABLES
        /// <summary>
        /// The name is first taken from the column after t2dCls.FileNameLocation. For People or
        /// Households rows with no stored name, a prefix is built from the table's first letter,
        /// "-CPH-", the row's id column and the database guid. For example, People row 42 gives
        /// "P-" + "CPH-42-" + guid.
        /// </summary>
        private void lvRecordsInSelectedTable_Click(object sender, EventArgs e) {
            string strFile = lvRecordsInSelectedTable.SelectedItems.ToString();
            // Assumes the click left a row selected; with an empty selection, indexing [0] throws.
            int intSelectedIndex = lvRecordsInSelectedTable.SelectedIndices[0];
            strFile = lvRecordsInSelectedTable.Items[intSelectedIndex].SubItems[t2dCls.FileNameLocation+1].Text;
            if (strFile.Length<1 && (t2dCls.NameOfTableToPlaceIntoListView=="People" || t2dCls.NameOfTableToPlaceIntoListView=="Households")) {
                //
                strFile=t2dCls.NameOfTableToPlaceIntoListView.Substring(0,1)+"-CPH-"+lvRecordsInSelectedTable.Items[intSelectedIndex].SubItems[t2dCls.FileNameLocation].Text+"-"+clsEnvironmentVariableValues.SSDataBaseGuidID;
                //
                if (lbxItemsNotInTable.Items.Count>0) {
                    // Takes the first lbxItemsNotInTable entry starting with the built prefix as
                    // the full name, and selects it so the user sees which file matched; later
                    // matches are ignored.
                    for (int n=0; n<lbxItemsNotInTable.Items.Count; n++) {
                        if (lbxItemsNotInTable.Items[n].ToString().StartsWith(strFile)) {
                            strFile=lbxItemsNotInTable.Items[n].ToString();
                            lbxItemsNotInTable.SelectedIndex=n;
                            break;
                        }
                    }
                }
            }
            //
            string strPath = SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.SSDatabasePath, mstrTablesWithImagesToZipUp[t2dCls.PointerToArray,2], 1);
            //
            if (strFile.Trim()=="" && t2dCls.PointerToArray!=2 && t2dCls.PointerToArray!=3) {
                // Fallback for tables other than pointers 2 and 3: prefix from
                // mstrInitialFileNameCharacters, column 6, the guid and ".JPG". If the row lacks
                // column 6 or the pointer is out of range, the catch leaves the name empty.
                try {
                    strFile = mstrInitialFileNameCharacters[t2dCls.PointerToArray]+lvRecordsInSelectedTable.Items[intSelectedIndex].SubItems[6].Text+"-"+clsEnvironmentVariableValues.SSDataBaseGuidID+".JPG";
                } catch {
                    strFile = "";
                }
            }
            //
            if (rdoViewImage.Checked) {
                // strPath becomes the full path returned by DisplaySelectedImage. The backup copy
                // is looked up only when lblFileNameToExamineAndOrRestore holds the path of an
                // existing file.
                strPath=DisplaySelectedImage(strFile, strPath, lblNotAnImageLabelForCurrentImage, pbxCurrentImage);
                if (File.Exists(lblFileNameToExamineAndOrRestore.Text)) {
                    ViewImageFromBackupFileOrRestoreIt(strFile, pbxBackupImage, 1);
                }
            } else if (rdoRestoreSelectedFiles.Checked) {
                if (File.Exists(lblFileNameToExamineAndOrRestore.Text)) {
                    // Restore mode passes 0 to the same helper and skips the on-disk preview.
                    ViewImageFromBackupFileOrRestoreIt(strFile, pbxBackupImage, 0);
                }
            }
        }
        //
        private string DisplaySelectedImage (string strFileNameOfFile, string strPathOfFile, Label lblTemp, PictureBox pbxTemp) {
            //
            strPathOfFile=SS_Email.CombineOrSplitApartPaths(strPathOfFile, strFileNameOfFile, 1);
            //
            if (strFileNameOfFile=="" && strPathOfFile=="\\") { 
                // Reached when the name is empty and the joined path is just a backslash; the
                // picture box is pointed at a fixed path and the label hidden.
                pbxTemp.ImageLocation = @"C:\nada.bmp";
                lblTemp.Visible = false;
            } else if (File.Exists(strPathOfFile)) {
                // The extension test is case-insensitive through ToUpper. Only these five
                // extensions are loaded into the picture box; any other existing file shows the
                // label instead.
                if (strPathOfFile.ToUpper().EndsWith("BMP") || 
                    strPathOfFile.ToUpper().EndsWith ("JPG") || 
                    strPathOfFile.ToUpper().EndsWith ("PNG") || 
                    strPathOfFile.ToUpper().EndsWith ("GIF") ||
                    strPathOfFile.ToUpper().EndsWith ("JPEG")) {
                    //
                    pbxTemp.ImageLocation=strPathOfFile;
                    pbxTemp.Refresh ();
                    lblTemp.Visible = false;
                } else {
                    // The label keeps whatever text it already had, which may be an earlier "does
                    // not exist" message.
                    lblTemp.Visible = true;
                    pbxTemp.ImageLocation = @"C:\nada.bmp";
                    lblTemp.Refresh ();
                }
            } else {
                // For a missing file the message appears only when the name lacks an image
                // extension; a missing image just blanks the picture without a message.
                pbxTemp.ImageLocation = @"C:\nada.bmp";
                if (!strPathOfFile.ToUpper().EndsWith("BMP") && 
                    !strPathOfFile.ToUpper().EndsWith ("JPG") && 
                    !strPathOfFile.ToUpper().EndsWith ("PNG") && 
                    !strPathOfFile.ToUpper().EndsWith ("GIF") &&
                    !strPathOfFile.ToUpper().EndsWith ("JPEG")) {
                    lblTemp.Text = "File "+strPathOfFile+" Does not exist!";
                    lblTemp.Refresh ();
                    lblTemp.Visible = true;
                }
            }
            // Returning the combined path lets the caller reuse the full file path.
            return strPathOfFile;
        }

        #endregion INTERNAL_METHODS_TO_DETERMINE_VARIABLES
        #region METHODS_TO_MAKE_DATABASE_CHANGES
        /// <summary>
        /// mbStartingFlag suppresses this handler while the form is being set up.
        /// mbWasRestoreFinanceOnlyEnabled records whether finance is currently checked out, so each
        /// branch fires only on a real state change.
        /// </summary>
        private void chkCheckOutFinance_CheckedChanged(object sender, EventArgs e) {
            if (!mbStartingFlag) {
                if (chkCheckOutFinance.Checked==true && mbWasRestoreFinanceOnlyEnabled==false) {
                    if (MessageBox.Show("Do you wish to check OUT Finance?",
                                        "Checking out finance:", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question)==System.Windows.Forms.DialogResult.Yes) {
                        //
                        string strSql = FINANCE_UPDATE_CHECK_OUT_SQL_COMMAND;
                        // Fills the placeholders of FINANCE_UPDATE_CHECK_OUT_SQL_COMMAND by text
                        // replacement, not by parameters.
                        strSql=strSql.Replace("@PH4FINANCEFLDFLG", "F");
                        // A null user id becomes empty, and single quotes are doubled so the value
                        // stays one SQL string literal.
                        strSql=strSql.Replace("@PH4USERID", (clsEnvironmentVariableValues.SSBackUpUserID ?? "").Replace("'", "''"));
                        strSql=strSql.Replace("@PH4DTG", System.DateTime.Now.ToString());
                        //
                        bool bReturn;
                        // RunNonReturnQueryButExecuteOnly expects mcnn to be open, so the
                        // connection is opened only for this call and closed straight after.
                        mcnn.Open();
                        bReturn=RunNonReturnQueryButExecuteOnly(strSql);
                        mcnn.Close();
                        //
                        if (bReturn) {
                            // On success the restore-finance-only button is enabled and the flag
                            // set, so a later uncheck takes the check-in branch.
                            btnRestoreFinanceOnly.Enabled=true;
                            mbWasRestoreFinanceOnlyEnabled=true;
                            lblFinanceCheckedOutLabelFYI.Visible=true;
                        } else {
                            MessageBox.Show("Unable to check out Finance(2142)!");
                        }

                    } else {
                        // Unchecking here fires CheckedChanged again, but with Checked false and
                        // the flag false neither branch matches, so nothing runs twice.
                        chkCheckOutFinance.Checked=false;
                    }
                } else if (chkCheckOutFinance.Checked==false && mbWasRestoreFinanceOnlyEnabled==true) {
                    // When the restore button reads "FINISHED", check-in proceeds without asking,
                    // because the result defaults to Yes.
                    DialogResult result = DialogResult.Yes;
                    if (btnRestoreFinanceOnly.Text!="FINISHED") {
                        result=MessageBox.Show("Do you wish to check in Finance?",
                                            "Checking in finance:", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    }
                    if (result==DialogResult.Yes) {
                        // No WHERE clause, so Finance is blanked on every ParishInfo row.
                        string strSql = "UPDATE ParishInfo SET Finance = ' '";
                        //
                        bool bReturn;
                        mcnn.Open();
                        bReturn=RunNonReturnQueryButExecuteOnly(strSql);
                        mcnn.Close();
                        //
                        if (bReturn) {
                            mbWasRestoreFinanceOnlyEnabled=false;
                            lblFinanceCheckedOutLabelFYI.Visible=false;
                            btnRestoreFinanceOnly.Text="Restore only Finance";
                        } else {
                            MessageBox.Show("Unable to check in Finance(2143)!");
                        }
                    } else {
                        // Re-checking re-enters the handler with Checked true and the flag true,
                        // which matches neither branch.
                        chkCheckOutFinance.Checked=true;
                    }
                }
            }
        }
        //
        #endregion METHODS_TO_MAKE_DATABASE_CHANGES
        #region MISC_METHODS
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            // The photo tab is set up only on its first selection; any exception is shown with
            // code 2159 instead of propagating.
            try {
                // NOTE: tabControl1.SelectedIndex doesn't correlate to the tab, because it changes with the skin.
                if (tabControl1.SelectedTab.Text.ToUpper()=="PHOTO MAINTENANCE" && mbFirstTimeInPhotoMaintenance) {
                    if (lbxPreviousPhotoBackups.Items.Count>0) {
                        lbxPreviousPhotoBackups.SelectedIndex=0;
                        // Selects the newest listed backup and calls its click handler directly
                        // with null arguments, as a user click would.
                        lbxPreviousPhotoBackups_Click(null, null);
                    }
                    rdoPersonTable.Checked = true;
                    // Shows the person table's image listing by default.
                    WhichTableToShowTheValuesInTheListboxForImageViewing(null, null);
                    mbFirstTimeInPhotoMaintenance=false;
                }
            } catch (Exception caught) {
                SS_Messaging.DisplayMsg(caught.Message+"(2159)", SS_Messaging.Msg_Problem);
            }
        }
        //
        private void frmBackUpForm_Shown(object sender, EventArgs e) {
            // mbRunActiveFormCode makes this setup run once; it is cleared near the end of the
            // block.
            if (mbRunActiveFormCode) {
                lblBackupInfoLabel4Photos.Text="Preparing images...";
                lblBackupInfoLabel4Photos.Visible=true;
                //
                lblBackupInfoLabel4Photos.Refresh ();
                // DoEvents lets the "Preparing images..." label paint before the long scan starts.
                Application.DoEvents();
                System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.WaitCursor;

                // The connection stays open across RetrieveImageNamesFromDatabase and
                // FillDictionaryWithAllImagesOnDrive and is closed after both.
                mcnn.Open();
                //
                long lngLenOfFiles = 0;
                prgBackupPhotos.Value=0;
                prgBackupPhotos.Refresh ();

                int intLengthIsTheFileCount = 0;
                // Adds up the file counts of each image folder that exists, skipping missing ones.
                // The progress bar maximum grows with the running total, and the total is passed
                // on as the expected file count.
                for (int intForEachImageLocation=0; intForEachImageLocation<Enumerable.Count(mstrImagesLocations); intForEachImageLocation++) {
                    string strTemp = SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.SSDatabasePath, mstrImagesLocations[intForEachImageLocation], 1);
                    if (Directory.Exists(strTemp)) {
                        DirectoryInfo df = new DirectoryInfo(strTemp);
                        FileInfo[] files = df.GetFiles();
                        intLengthIsTheFileCount+=Enumerable.Count(files);
                        prgBackupPhotos.Maximum=intLengthIsTheFileCount;
                    }
                }
                // lngLenOfFiles goes in as 0 and comes back as the total byte size used in the
                // labels below.
                lngLenOfFiles=RetrieveImageNamesFromDatabase(lngLenOfFiles, intLengthIsTheFileCount);
                FillDictionaryWithAllImagesOnDrive();

                // Resets the bar to a 0 to 100 range for later backup progress.
                prgBackupPhotos.Value=0;
                prgBackupPhotos.Maximum=100;

                prgBackupPhotos.Refresh ();

                // Bytes to megabytes divides by 1,048,576 (2^20). For example, 1,572,864 bytes
                // gives 1.5, shown as "1.5 MB needed".
                double dblMegsOfImageLen = Convert.ToDouble(lngLenOfFiles)/(Convert.ToDouble(1048576));

                lblSpaceRequiredForPhotosBackup.Text=String.Format("{0:#,##0} bytes needed", lngLenOfFiles);
                lblSpaceRequiredForPhotosBackup_MB.Text=String.Format("{0:#,##0.##} MB needed", dblMegsOfImageLen);
                mstrBackUpExtension=ZIP_FILE_EXTENSION_FOR_PHOTOS;
                // An empty image dictionary overrides both labels with zero, whatever byte total
                // was counted.
                if (mdctImageDictionary.Count>0) {
                    lblSpaceRequiredForPhotosBackup.Text=String.Format("{0:#,##0} bytes needed", lngLenOfFiles);
                } else {
                    lblSpaceRequiredForPhotosBackup.Text=String.Format("0 bytes needed");
                    lblSpaceRequiredForPhotosBackup_MB.Text=String.Format("0 MB needed");
                }

                lblSpaceRequiredLabelOnDriveInfoTab.Text=lblSpaceRequiredForPhotosBackup.Text;
                //
                ListBox lbxDefaultPreviousPhotoList = lbxPreviousPhotoBackups;
                // Appends a final choice to the previous-backup list, worded according to whether
                // any backups were listed.
                if (lbxDefaultPreviousPhotoList.Items.Count>0) {
                    lbxDefaultPreviousPhotoList.Items.Add("Select a file not listed");
                } else {
                    lbxDefaultPreviousPhotoList.Items.Add("Select a file");
                }
                //
                mbRunActiveFormCode = false;
                lblBackupInfoLabel4Photos.Visible = false;
                //
                mcnn.Close();
                //
                lblBackupPhotosToCaption.Visible=true;
                //
                Application.DoEvents();
                System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.Default;
            }
        }
        //
        private string GetHashValueFromBackup(Ionic.Zip.ZipEntry entryOfHashValueTxtFile, string strFileLookingFor) {
            // Extracts a zip entry of tab-separated lines into memory and returns the second field
            // of the first line starting with the name (case-insensitive, name trimmed). For
            // example, "p-cph-42" against "P-CPH-42-x.JPG\tABC\r" gives "ABC". It returns "" when
            // no line matches with a tab.
            string strResult="";
            using (System.IO.MemoryStream memOtherPhotoBackedUpStream = new System.IO.MemoryStream()) {
                entryOfHashValueTxtFile.Extract(memOtherPhotoBackedUpStream);
                // Extract leaves the stream at its end; without rewinding, the reader would read
                // nothing.
                memOtherPhotoBackedUpStream.Position=0;
                StreamReader strmRdr = new StreamReader(memOtherPhotoBackedUpStream);
                string strFileData = strmRdr.ReadToEnd();
                // Splits on line feed only; a trailing carriage return is stripped from the value
                // below, so both line endings work.
                string[] arrstrFileByLineFeeds = strFileData.Split((char)10);
                for (int i=0; i<Enumerable.Count(arrstrFileByLineFeeds); i++) {
                    if (arrstrFileByLineFeeds[i].ToString().ToUpper().StartsWith(strFileLookingFor.ToUpper().Trim())) {
                        string[] arrstrFileByTabMarks = arrstrFileByLineFeeds[i].Split((char)9);
                        if (Enumerable.Count(arrstrFileByTabMarks)>=2) {
                            strResult = (arrstrFileByTabMarks[1].EndsWith("\r")?arrstrFileByTabMarks[1].Substring(0,arrstrFileByTabMarks[1].Length-1):arrstrFileByTabMarks[1]);
                            break;
                        }
                    }
                }
            }
            return strResult;
        }
        //
        private void rdoSelectFileDuringRestoreDB_Click(object sender, EventArgs e) {
            // mbytViewingOption 2 clears the photo destination label; any other value clears the
            // database one.
            if (mbytViewingOption==2) {
                lblLastPhotosBackupDestination.Text="";
            } else {
                lblLastDBBackupDestination.Text="";
            }
        }
        //
        private bool ChangeIniFile(string strNewDatabaseName) {
            // Returns true only when a DatabaseName line was found and the file was rewritten. If
            // the INI file is missing, nothing is changed and false is returned.
            bool bResult = false;
            string strFileAndPath = SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.VerificationPathLocation,
                                                                      SHEPHERDS_STAFF_INI_FILENAME,1);
            if (System.IO.File.Exists(strFileAndPath)) {
                System.IO.StreamReader srdFile = new System.IO.StreamReader(strFileAndPath);
                int intListCount = 0;
                List<string> lstFileList = new List<string>();
                while (true) {
                    string tempString = srdFile.ReadLine();
                    // A file of 150 or more lines never gets rewritten: reading stops past 150
                    // lines, and any count over 149 forces the result to false. For example, 150
                    // lines leaves the count at 150 when null is read.
                    if (tempString==null || intListCount>150) {
                        if (intListCount>149) {
                            bResult=false;
                        }
                        break;
                    }
                    // The prefix test is case-insensitive, and every matching line is replaced,
                    // not just the first.
                    if (tempString.ToLower().StartsWith("databasename")==true) {
                        tempString="DatabaseName="+strNewDatabaseName;
                        bResult=true;
                    }
                    lstFileList.Add (tempString);
                    intListCount++;
                }
                srdFile.Close();
                //
                if (bResult) {
                    try {
                        // Overwrites the whole file with the collected lines; a write failure
                        // shows code 2140 and returns false.
                        System.IO.StreamWriter stwWriteFile = new System.IO.StreamWriter(strFileAndPath, false);
                        foreach (string strEachAfter in lstFileList) {
                            stwWriteFile.WriteLine(strEachAfter);
                        }
                        stwWriteFile.Close();
                        //
                    } catch (Exception caught) {
                        SS_Messaging.DisplayMsg(caught.Message+"(2140)", SS_Messaging.Msg_Problem);
                        bResult=false;
                    }
                }
            }
            return bResult;
        }
        //
        private void lblCurrentDBCaption_Click(object sender, EventArgs e) {
            // First step of a hidden sequence: clicking this caption toggles the state between 0
            // and 1. From state 2, a click resets it to 0.
            if(mbytShowEncryptionCheckbox==0) {
                mbytShowEncryptionCheckbox=1;
            } else {
                mbytShowEncryptionCheckbox=0;
            }
        }
        //
        private void lblSpaceNeededLabel_DoubleClick(object sender, EventArgs e) {
            // Second step: a double-click advances state 1 to 2; in any other state it resets the
            // sequence to 0.
            if (mbytShowEncryptionCheckbox==1) {
                mbytShowEncryptionCheckbox=2;
            } else {
                mbytShowEncryptionCheckbox=0;
            }
        }
        //
        private void lblDiskSpaceFreeLabel_Click(object sender, EventArgs e) {
            // Final step: only in state 2 does this click show and enable the encryption checkbox.
            if (mbytShowEncryptionCheckbox==2) {
                chkEncryptDB.Visible = true;
                chkEncryptDB.Enabled = true;
            }
        }
        //
        private void chkEncryptDB_Click(object sender, EventArgs e) {
            // mbEncryptFlag is also written by the upload checkbox, so whichever control changes
            // last decides it.
            mbEncryptFlag = chkEncryptDB.Checked;
        }
        //
        private void SaveProgress(object sender, Ionic.Zip.SaveProgressEventArgs e) {
            // Runs for every zip save event; mintRunCntr counts events so the screen updates only
            // every intIndentation events.
            mintRunCntr++;
            //
            int intIndentation = 1;
            if (Enumerable.Count(mdctImageDictionary)>0) {
                // The update interval grows with the image count: (count / 100 + 1) × 20. For
                // example, 250 images gives (2 + 1) × 20 = 60, and up to 99 images gives 20. With
                // an empty dictionary it stays 1, so every event updates.
                intIndentation = (Convert.ToInt32(Enumerable.Count(mdctImageDictionary))/100+1)*20;
                if (intIndentation==0) {
                    intIndentation=1;
                }
            }
            //
            if (mintRunCntr % intIndentation==0) {
                int i = lblBackupInfoLabel4Photos.Text.IndexOf("*");
                if (i>20) {
                    i=1;
                } else {
                    i++;
                }
                string strPad = "";
                if (i>0) {
                    strPad=String.Concat(Enumerable.Repeat(" ", i));
                }
                strPad+="*";
                strPad=strPad.PadRight(21, ' ');
                // NOTE: Don't comment the next three lines unless you uncomment all.  This trick makes the Progress Bar Color work in Win 10.
                if (mprgBarToDisplayAndRun.Value<76) {
                    int n = mprgBarToDisplayAndRun.Value;
                    n--;
                    mprgBarToDisplayAndRun.Value=Math.Max(n, mprgBarToDisplayAndRun.Minimum);
                    n++;
                    mprgBarToDisplayAndRun.Value=n;
                    mprgBarToDisplayAndRun.Increment (1);
                    mprgBarToDisplayAndRun.Refresh();
                } else {
                    mprgBarToDisplayAndRun.Refresh();
                }
                lblBackupInfoLabel4Photos.Refresh ();
            }
        }
        //
        private void ShowMBsInLabelsOfSpace(object sender, EventArgs e) {
            // mbytViewingOption 1 swaps the byte and MB labels of one pair, 2 swaps those of the
            // photo pair, and any other value does nothing.
            if (mbytViewingOption==1) {
                if (lblSpaceRequired.Visible==true) {
                    lblSpaceRequired.Visible=false;
                    lblDiskSpaceFree.Visible=false;
                    lblSpaceRequired_MB.Visible=true;
                    lblDiskSpaceFree_MB.Visible=true;
                } else {
                    lblSpaceRequired.Visible=true;
                    lblDiskSpaceFree.Visible=true;
                    lblSpaceRequired_MB.Visible=false;
                    lblDiskSpaceFree_MB.Visible=false;
                }
            } else if (mbytViewingOption==2) {
                if (lblSpaceRequiredForPhotosBackup.Visible==true) {
                    lblSpaceRequiredForPhotosBackup.Visible=false;
                    lblDiskSpaceFree4Photos.Visible=false;
                    lblDiskSpaceFree4Photos_MB.Visible=true;
                    lblSpaceRequiredForPhotosBackup_MB.Visible=true;
                } else {
                    lblSpaceRequiredForPhotosBackup.Visible=true;
                    lblDiskSpaceFree4Photos.Visible=true;
                    lblDiskSpaceFree4Photos_MB.Visible=false;
                    lblSpaceRequiredForPhotosBackup_MB.Visible=false;
                }
            }
        }
        //
        private void chkLookForBackupFiles_Click(object sender, EventArgs e) {
            // The listing, its caption and the restore button are shown or hidden together.
            if (chkLookForBackupFiles.Checked) {
                lbxBackupFileListing.Visible=true;
                lblBackUpsFoundInDirLabel.Visible=true;
                btnRestoreSelectedFileFromFoundZipFileInDriveInfoTab.Visible=true;
            } else {
                btnRestoreSelectedFileFromFoundZipFileInDriveInfoTab.Visible=false;
                lbxBackupFileListing.Visible=false;
                lblBackUpsFoundInDirLabel.Visible=false;
            }
        }
        //
        private void UnUsedZippingCode() {
        }
        //
        private void btnHelpBackupDB_Click(object sender, EventArgs e) {
            LaunchWebHelp(221736467);
        }
        /// <summary>
        /// Opens a help article by id through the shell's default handler; any failure to launch is
        /// ignored silently.
        /// </summary>
        private void LaunchWebHelp(long lngHelpID) {
            try {
                System.Diagnostics.Process.Start("https://help.example/hc/en-us/articles/"+lngHelpID.ToString());
            } catch {
            }
        }
        //
        private void btnHelpRestoreDB_Click(object sender, EventArgs e) {
            LaunchWebHelp(115009609087);
        }
        //
        private void btnHelpBackupPhotos_Click(object sender, EventArgs e) {
            LaunchWebHelp(115009778528);
        }
        //
        private void btnHelpRestorePhotos_Click(object sender, EventArgs e) {
            LaunchWebHelp(115009779548);
        }
        //
        private void btnHelpPhotoMaint_Click(object sender, EventArgs e) {
            LaunchWebHelp(115010223347);
        }
        //
        private void btnSetDebugging_Click(object sender, EventArgs e) {
            // Toggles debugging between 0 and 1, with image index 5 for on and 4 for off; any
            // non-zero level goes back to 0.
            if (mintDebuggingLevel==0) {
                mintDebuggingLevel=1;
                //
                btnSetDebugging.ImageIndex=5;
            } else {
                mintDebuggingLevel=0;
                //
                btnSetDebugging.ImageIndex=4;
            }
        }
        //
        private void chkFTPbackUp2Server_CheckedChanged(object sender, EventArgs e) {
            // The flag follows this checkbox, overriding whatever chkEncryptDB set.
            if (chkFTPbackUp2Server.Checked) {
                mbEncryptFlag=true;
            } else {
                mbEncryptFlag=false;
            }
        }
        //
        private void chkInternal_CheckedChanged(object sender, EventArgs e) {
            // Shows and enables the upload checkbox on any change, whether the box was checked or
            // unchecked.
            chkFTPbackUp2Server.Visible=true;
            chkFTPbackUp2Server.Enabled=true;
        }
        //
        private void lblExplanationForUploadToWELVANIX_Click(object sender, EventArgs e) {
            SS_Messaging.DisplayInfoMsg("Check this box if you want to send a copy of your database backup to WELVANIX.  "+
                                        "This feature is only available with an active Software Support contract."+
                                        Environment.NewLine + Environment.NewLine +
                                        "Click the Help button for details.", "What is this...?");
        }

        private void lblExplanationForCheckOutFinance_Click(object sender, EventArgs e) {
            SS_Messaging.DisplayInfoMsg("Check this box if you want to work on Finance from home.  Other users will be notified when they enter Finance that "+
                                        "they should not make changes until you are done, and have restored the data using the \"Restore only Finance\" utility."+
                                        Environment.NewLine + Environment.NewLine +
                                        "(You can just unmark the box if you want to clear the check-out warning.)", "What is this...?");
        }
        //
        protected override void Dispose(bool disposing) {
            // Releases the designer's component container before the base form disposes.
            if (disposing && components!=null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion MISC_METHODS
    }
}
