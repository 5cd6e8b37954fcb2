/*
 * Restores database and photo backups from zip archives, and builds and checks those archives,
 * using the Ionic.Zip library. UnzipFileAndExtractEntities opens an archive and, when its info
 * text reports encryption, unlocks it with the password from NewTest01. For database codes it
 * reads the entry names from the archive comment and extracts the database, checking it against
 * the archive's hash-list entry before swapping it in or merging finance tables; for photo codes
 * it puts the flagged images back in place. ZipUpFilesInDictionaryListingOfFiles writes the
 * dictionary's files flat into a new archive with a tab-separated hash list, and VerifyTheBackup
 * then reopens it, extracts each entry and compares its hash with the dictionary. The form fields
 * mbytViewingOption, mdctImageDictionary, mbAbortFlag and mstrBackupStatus carry state through all
 * of them, and NewTest01 must produce the same password at backup, verification and restore time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ionic.Zip;

namespace ShepherdsStaffCentral
{
    public partial class frmU_BackupRestore : Form
    {
        /// <summary>
        /// Restores from the archive at strFileToRestore according to bytCode. Code 1 swaps in the
        /// whole backed-up database. Code 7 merges finance tables between the current database and
        /// the extracted copy. Code 2 restores the photos flagged in mdctImageDictionary. Code 8 is
        /// chosen inside when the restore-all-images option is checked for a non-database code, and
        /// it extracts every entry. Returns bolFlag, which is cleared by a failed or absent
        /// database extraction, a hash mismatch, a failed merge, a failed photo extraction or an
        /// abort; for code 1 the outcome of the file moves shows only in mstrBackupStatus.
        /// </summary>
        private bool UnzipFileAndExtractEntities(byte bytCode, string strPotentialSingleFileToRestore, string strFileToRestore, string strBaseDir = "")
        //NOTE:  "strPotentialSingleFileToRestore" can be a null or an empty string
        {
            // Set before anything can throw, so the outer catch always has a phase description to
            // append its error number and message to; viewing options 1 and 7 are treated as
            // database restores.
            mstrBackupStatus = mbytViewingOption == 1 || mbytViewingOption == 7
                ? "Attempting database restore"
                : "Attempting photo restore"; ;

            // intRestoreCnt counts photos the run tried to restore (plus, in the failsafe loops,
            // photos still marked missing), while intRestoreCnt2 counts photos found on disk after
            // extraction; comparing the two after the try block picks the closing message.
            int intRestoreCnt = 0;
            int intRestoreCnt2 = 0;

            // One helper instance supplies file hashes and the finance-table merge for the whole
            // method.
            WELVANIX_OldExtensionsClass welvanix = new WELVANIX_OldExtensionsClass();

            // Starts false, so photo codes reach the switch only through the viewing-option check
            // below.
            bool bolFlag = false;

            // The bar chosen here is the one every later progress step and the final reset act on.
            ProgressBar pgbTemp = mbytViewingOption == 1 || mbytViewingOption == 7
                ? prgRestoreDatabase
                : prgRestorePhotos;
            try
            {
                // The using block disposes the archive even when the outer catch runs; every
                // branch reads entries from this one instance.
                using (ZipFile zip1 = ZipFile.Read(strFileToRestore))
                {
                    string strFileName = "";
                    string strOldDatabaseName = "";

                    ZipEntry e;
                    string strDestinationFolder;

                    // Database codes first extract the backed-up database file; the photo switch
                    // below depends on this having worked.
                    if (bytCode == 7 || bytCode == 1)//SAVE THE BACKED UP DATABASE AND NAME IT THE APPROPRIATE WAY OR SIMPLY APPEND IF NEEDED
                    //BY APPEND I MEAN FOR EXAMPLE "OLDCPHDB~12-23-2012.MDB" is "appended"
                    {
                        // The archive comment is tab separated: field 1 is the database entry's
                        // name inside the archive and field 2 is the database file name recorded
                        // there, used as the restored file's name and compared with the current
                        // database name.
                        string[] straryTemp = zip1.Comment.Split('\t');
                        // Both names are combined with the database folder below, so they must
                        // pass IsPlainFileName; a comment with fewer than three fields or an
                        // unusable name leaves both names empty instead.
                        if (straryTemp.Count() > 2 && IsPlainFileName(straryTemp[1]) && IsPlainFileName(straryTemp[2]))
                        {
                            strOldDatabaseName = straryTemp[1];
                            strFileName = straryTemp[2];
                        }
                        else
                        {
                            strOldDatabaseName = "";
                            strFileName = "";
                        }

                        // The code looks for "Encrypted?:" markers in this text summary of the
                        // archive and its entries to decide whether a password is needed before
                        // extraction.
                        string strZipInfo = zip1.Info;

                        // Any entry reported as encrypted makes the whole archive get the
                        // password; the next branch runs only when neither "ENCRYPTED?: TRUE" nor
                        // "ENCRYPTED?: FALSE" appears verbatim.
                        if (strZipInfo.ToUpper().Contains("ENCRYPTED?: TRUE"))//WHOLE FILES ARE ENCRYPTED
                        {
                            string strPassword = NewTest01();
                            zip1.Password = strPassword;
                            zip1.Encryption = EncryptionAlgorithm.WinZipAes256;
                        }
                        else if (!strZipInfo.ToUpper().Contains("ENCRYPTED?: FALSE"))
                        //ONLY PARTS OF THE ZIP FILE IS ENCRYPTED - CURRENTLY THE MAIN DATABASE FILE
                        {
                            // Finds the last marker and the distance to the next newline, capped
                            // at 24 characters, so the TRUE test reads only that marker's own
                            // value. Example: marker at index 500 and newline at 518 gives a
                            // length of 18.
                            int intValuePosition = strZipInfo.ToUpper().LastIndexOf("ENCRYPTED?:");
                            int intPos = strZipInfo.IndexOf('\n', intValuePosition) - intValuePosition;
                            if (intPos > 24) intPos = 24;

                            // The upper-cased value is searched for TRUE with any spacing, which
                            // the exact-text test above would not match.
                            if (strZipInfo.Substring(intValuePosition, intPos).ToUpper().IndexOf("TRUE") > -1)
                            {
                                string strPassword = NewTest01();
                                zip1.Password = strPassword;
                                zip1.Encryption = EncryptionAlgorithm.WinZipAes256;
                            }
                        }

                        // Looks up the database entry by the name taken from the comment; when the
                        // comment was rejected above, the name is empty.
                        e = zip1[strOldDatabaseName];

                        // Progress moves in quarters: 25 here, 50 once the extracted file is
                        // confirmed, 75 after the hash check, and 100 at the end on success.
                        pgbTemp.Visible = true;
                        pgbTemp.Value = 25;
                        pgbTemp.Refresh();

                        //PUT THE DATABASE BACK WHERE IT BELONGS (I.E., IN THE SS ROOT FOLDER)
                        bolFlag = ExtractSpecifiedEntryInTheZipFileToAppropriateLocation(e, clsEnvironmentVariableValues.SSDatabasePath, false);

                        // Full path the database entry was just written to, used to confirm the
                        // file exists and to hash it.
                        strDestinationFolder = SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.SSDatabasePath, strOldDatabaseName);

                        // Adds 1 when the recorded file name differs from the current database
                        // name (case-insensitive) and 0 when they match; the starting value is set
                        // outside this method, and code 1 below branches on totals 2, 3 and 4.
                        // Example: a starting value of 2 with differing names gives 3.
                        mbytComparisonBetweenBackupAndCurrentDatabase +=
                            Convert.ToByte(strFileName.ToUpper() == clsEnvironmentVariableValues.SSDatabaseName.ToUpper()
                                                        ? 0
                                                        : 1);

                        //INSURE THAT THE RESTORE WAS SUCCESSFUL
                        if (File.Exists(strDestinationFolder) & bolFlag)
                        {
                            //COMPARE ORIGINAL HASH VALUE OF DATABASE AGAINST THE COPY OF THE DATABASE THAT WAS JUST BACKED UP
                            e = zip1[HASH_VALUES_FOR_ENTRIES_IN_ZIP_FILE];

                            // Reached only when the extracted file exists and the extraction
                            // reported success.
                            pgbTemp.Value += 25;
                            pgbTemp.Refresh();

                            // Without a hash-list entry in the archive, the restored database is
                            // accepted on its existence alone.
                            if (e != null)
                            {
                                // Hash of the freshly extracted database, compared with the value
                                // stored under the same entry name in the archive's hash list.
                                string strCurrentHashValue = welvanix.GetHashValueForFile(strDestinationFolder, true);
                                string strRegisteredHashValue = GetHashValueFromBackup(e, strOldDatabaseName);
                                // An empty registered hash counts as no record and does not fail
                                // the restore; only a differing non-empty value clears bolFlag.
                                if (strRegisteredHashValue != strCurrentHashValue & strRegisteredHashValue != "")
                                {
                                    bolFlag = false;
                                    MessageBox.Show(
                                        "There appears to be a problem with the restoration of the database.  Please contact WELVANIX! (2118)");
                                }
                            }
                            pgbTemp.Value += 25;
                            pgbTemp.Refresh();
                        }
                        else bolFlag = false;
                    }

                    // Database codes reach their handling only after a successful extraction and
                    // hash check; on the photo screen (viewing option 2) the switch runs directly.
                    if (bolFlag || mbytViewingOption == 2)//AFTER THE DATABASE HAS BEEN SUCCESSFULLY PUT IN PLACE - IT IS TIME TO TAKE CARE OF THE PHOTOS!
                    {
                        string strUserPossibilities;
                        // Each branch starts from success and clears bolFlag on its own failures;
                        // for photo codes it was still false from its declaration.
                        bolFlag = true;

                        // Non-database codes become 8 when the user asked for every image in the
                        // archive, including ones unknown to mdctImageDictionary.
                        if (rdoRestoreAllImagesInZipFileEvenIfNotInDB.Checked && bytCode != 1 && bytCode != 7)
                        {
                            //NOTE:  this code needs to run only for photos
                            bytCode = 8;
                        }

                        // A bytCode with no matching case does nothing here and leaves bolFlag
                        // true.
                        switch (bytCode)
                        {
                            case 1://HANDLING FOR THE DATABASE ALONE
                                StreamWriter swRestorationHistory;
                                string strDestinationFileName;
                                string strLocationAndNameForBackedUpDBFile, strTempDestinationName;
                                long lngBytesToCopy;
                                bool bolFirstPassFlag;
                                int intRestoreCntrRemainder, intRestoreFileCntr;

                                // Default path for the copy of the current database that is set
                                // aside before the restored one takes its place.
                                strLocationAndNameForBackedUpDBFile = 
                                SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.SSDatabasePath,
                                                                  MDB_PRIORDB_GENERIC_NAME);

                                // Status starts as failed (0) and changes to 1 only after the
                                // restored file has been moved into place.
                                mstrBackupStatus = "RESTORE DATABASE\t0\t" + strFileName;

                                // Clears an older set-aside copy so the move below has a free
                                // target; if that path is the live database itself, it is kept and
                                // a dated name is used instead.
                                if (File.Exists(strLocationAndNameForBackedUpDBFile))//REMOVE THE OLDCPHDB.MDB COPY INSIDE THE SSScratchWork FOLDER
                                {
                                    try
                                    {
                                        // Paths are compared case-insensitively, matching how the
                                        // file system treats them.
                                        if (clsEnvironmentVariableValues.SSDatabaseFullName.ToUpper() !=
                                            strLocationAndNameForBackedUpDBFile.ToUpper())
                                        {
                                            File.Delete(
                                                strLocationAndNameForBackedUpDBFile);
                                        }
                                        else
                                        {
                                            //FIRST "COMBINE OR SPLIT OFF FILE EXT. "MDB" AND APPEND DATE OR DATE AND TIME
                                            //THEN ADD BACK THE FILE EXT. 
                                            strLocationAndNameForBackedUpDBFile =
                                                SS_Email.CombineOrSplitApartPaths(
                                                    SS_Email.CombineOrSplitApartPaths(strLocationAndNameForBackedUpDBFile),
                                                    CreateNameFromDate(".MDB", true, true)) + ".MDB";
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // The error is shown but the swap still goes ahead with
                                        // whatever target name is set.
                                        SS_Messaging.DisplayMsg("***need error info***1473 - " + ex.Message.ToString(),
                                            SS_Messaging.Msg_Problem);
                                    }
                                }

                                try
                                {
                                    // Total 3 names the set-aside copy after the current database
                                    // plus a date-time suffix. Example: current database
                                    // "DATA.MDB" gives "DATA" + suffix + ".MDB" in the database
                                    // folder.
                                    if (mbytComparisonBetweenBackupAndCurrentDatabase == 3)
                                    {
                                        //HAVE TO FIRST SPLIT OFF MDB EXTENSION
                                        strTempDestinationName = SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.SSDatabaseName,
                                                                                                   SPLIT_FILENAME_FROM_EXTENSION);

                                        strTempDestinationName = SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.SSDatabasePath,
                                                                                                   strTempDestinationName);

                                        strLocationAndNameForBackedUpDBFile = strTempDestinationName+ CreateNameFromDate(".MDB", true, true) + ".MDB";
                                    }

                                    // Total 4 leaves the current database where it is; every other
                                    // total moves it to the set-aside name, freeing its name for
                                    // the restored file.
                                    if (mbytComparisonBetweenBackupAndCurrentDatabase != 4)
                                    {
                                        File.Move(
                                            clsEnvironmentVariableValues.SSDatabaseFullName,
                                            strLocationAndNameForBackedUpDBFile);
                                    }

                                    // The extracted database still sits under its archive entry
                                    // name in the database folder.
                                    strDestinationFileName = SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.SSDatabasePath, strOldDatabaseName);

                                    // Total 2 gives the restored file the current database's full
                                    // name; other totals use the file name recorded in the archive
                                    // comment.
                                    if (mbytComparisonBetweenBackupAndCurrentDatabase == 2)
                                    {
                                        strTempDestinationName = clsEnvironmentVariableValues.SSDatabaseFullName;
                                    }
                                    else
                                        strTempDestinationName = SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.SSDatabasePath,
                                                                                                  strFileName);

                                    // A file already at the target is renamed with a date suffix
                                    // instead of being overwritten, since File.Move throws when
                                    // the destination exists.
                                    if (File.Exists(strTempDestinationName))
                                    {
                                        string temp = SS_Email.CombineOrSplitApartPaths(strTempDestinationName,
                                                                                       SPLIT_FILENAME_FROM_EXTENSION) +
                                                      CreateNameFromDate(".MDB", false, true) +
                                                      ".MDB";
                                        File.Move(
                                            strTempDestinationName,
                                            temp);
                                    }

                                    // Final step of the swap; an exception from here or any
                                    // earlier move skips the success status and lands in the catch
                                    // below.
                                    File.Move(strDestinationFileName, strTempDestinationName);

                                    // Success is recorded as soon as the restored file sits under
                                    // its final name.
                                    mstrBackupStatus = "RESTORE DATABASE\t1\t" + strFileName;

                                    //UPDATE INI FILE
                                    if (mbytComparisonBetweenBackupAndCurrentDatabase == 4)
                                    {
                                        // With total 4 the restored database keeps its own name,
                                        // so the ini file is pointed at it; either outcome keeps
                                        // the success status, and only a failed update adds a
                                        // warning.
                                        if (ChangeIniFile(strFileName))
                                            mstrBackupStatus = "RESTORE DATABASE\t1\t" + strFileName;
                                        else
                                        {
                                            mstrBackupStatus = "RESTORE DATABASE\t1\t" + strFileName;
                                            MessageBox.Show(
                                                "Unable to modify the Staff8.ini file and it is still pointing to the old database of " +
                                                    clsEnvironmentVariableValues.SSDatabaseName +
                                                    " to the freshly restored database of " +
                                                    strFileName);
                                        }

                                    }
                                }
                                catch (Exception ex)
                                {
                                    SS_Messaging.DisplayMsg(
                                        "***need error info***1474 - " + ex.Message.ToString(),
                                        SS_Messaging.Msg_Problem);
                                    // Any exception in the swap resets the status to failed;
                                    // bolFlag is not changed, so the outcome is read from
                                    // mstrBackupStatus.
                                    mstrBackupStatus = "RESTORE DATABASE\t0\t" + strFileName;
                                }

                                //DELETE LDB FILE
                                strLocationAndNameForBackedUpDBFile = clsEnvironmentVariableValues.SSDatabasePath +
                                                                      clsEnvironmentVariableValues.SSDatabaseName.Substring(0, (
                                                                          clsEnvironmentVariableValues.SSDatabaseName.Length - 3)) +
                                                                      "LDB";
                                // The .LDB path is the current database name with its last three
                                // characters replaced, joined to the folder by plain
                                // concatenation; for example "DATA.MDB" gives "DATA.LDB". A failed
                                // delete is only reported.
                                if (File.Exists(strLocationAndNameForBackedUpDBFile))
                                {
                                    try
                                    {
                                        File.Delete(strLocationAndNameForBackedUpDBFile);
                                    }
                                    catch (Exception ex)
                                    {
                                        SS_Messaging.DisplayMsg(
                                            "***need error info***1473 - " + ex.Message.ToString(),
                                            SS_Messaging.Msg_Problem);
                                    }
                                }

                                // Only a successful swap sets mbExitProgram.
                                if (mstrBackupStatus.StartsWith("RESTORE DATABASE\t1"))
                                {
                                    mbExitProgram = true;
                                }
                                break;

                            // The database was already extracted under its archive name; here its
                            // finance tables are merged with the current database instead of
                            // replacing it.
                            case 7://HANDLING FOR THE FINANCE TABLES ALONE
                                string strMergeMessage = "";
                                bool bolMergeOption = false;
                                string strRestoredDatabaseFile = SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.SSDatabasePath, strOldDatabaseName);

                                // bolMergeOption stays false, and strMergeMessage collects the
                                // merge's own text for the failure message.
                                bolFlag = welvanix.MergeFinanceTablesFromTwoDatabases(clsEnvironmentVariableValues.SSDatabaseFullName,
                                                                                 strRestoredDatabaseFile, bolMergeOption, ref strMergeMessage);
                                // On failure the extracted copy is left in the database folder and
                                // the message gets the 2111 code appended.
                                if (!bolFlag)
                                {
                                    strMergeMessage += "(2111)";
                                    mstrBackupStatus = "RESTORE FINANCE ONLY\t0\t" + strFileName;
                                    SS_Messaging.DisplayMsg(strMergeMessage, SS_Messaging.Msg_Problem);
                                }
                                else
                                {
                                    // On success the extracted copy is deleted, the status records
                                    // success and the finance button and checkbox are reset.
                                    File.Delete(strRestoredDatabaseFile);
                                    mstrBackupStatus = "RESTORE FINANCE ONLY\t1\t" + strFileName;
                                    btnRestoreFinanceOnly.Text = "FINISHED";
                                    chkCheckOutFinance.Checked = false;
                                }
                                break;

                            // Restores only the images flagged for restoring in
                            // mdctImageDictionary.
                            case 2://HANDLING FOR PHOTOS ALONE
                                bolFirstPassFlag = true;
                                lngBytesToCopy = 0;

                                // The returned total sizes the progress steps; zero means nothing
                                // is flagged and goes straight to the no-photos branch.
                                lngBytesToCopy = FlipFlagInAllDctImageDictionary(true, 1);

                                // Opened for append in ASCII, so each run adds a dated block to
                                // the same log in the database folder.
                                swRestorationHistory =
                                    new StreamWriter(SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.SSDatabasePath,
                                                                                       "SSRestorePhotosIssues.txt"),
                                                     true, System.Text.Encoding.ASCII);
                                swRestorationHistory.WriteLine("Restored photos on " + DateTime.Now.ToLongDateString());

                                if (lngBytesToCopy != 0)
                                {
                                    // Initialises the bar and returns the step divisor (total /
                                    // 100, 0 or -1) that each later call passes back as intMod.
                                    intRestoreCntrRemainder = RunProgressBar(lngBytesToCopy, 0, 0, pgbTemp, 2);
                                    intRestoreFileCntr = 1;

                                    // Each list gathers keys by outcome; the dictionary below
                                    // pairs each list with the heading written before it in the
                                    // log.
                                    List<string> NotBoFiles = new List<string>();
                                    List<string> NoFilesInBackup = new List<string>();
                                    List<string> NoFilesExisting = new List<string>();
                                    List<string> DeleteFailures = new List<string>();

                                    Dictionary<string, List<string>> dctListsOfFiles = new Dictionary<string, List<string>>()
                                    {
                                        {
                                            "These files could not be restored:", NotBoFiles
                                        },
                                        {
                                            "These files were missing from backup:", NoFilesInBackup
                                        },
                                        {
                                            "These files did not exist on the drive and also did not exist in the backup:", NoFilesExisting
                                        },
                                        {
                                            "These files could not be deleted:", DeleteFailures
                                        }
                                    };

                                    // Keys are entry names in the flat archive and values hold the
                                    // full destination path, size and hash.
                                    foreach (KeyValuePair<string, FileAttributesForFilesToBackUpClass> item in mdctImageDictionary)
                                    {
                                        if (item.Value.bolRestoreThisFile)
                                        {
                                            intRestoreCnt++;
                                            intRestoreFileCntr = RunProgressBar(
                                                                                lngBytesToCopy, intRestoreCntrRemainder, intRestoreFileCntr, pgbTemp);

                                            // A null entry means the archive holds no file under
                                            // this key.
                                            e = zip1[item.Key];
                                            strDestinationFolder = item.Value.strFileNameAndLocation;

                                            if (e != null)
                                            {
                                                // The old file is deleted first; if that fails the
                                                // key is logged, but extraction is still attempted.
                                                if (File.Exists(strDestinationFolder))
                                                {
                                                    try
                                                    {
                                                        File.Delete(strDestinationFolder);
                                                    }
                                                    catch
                                                    {
                                                        DeleteFailures.Add(item.Key);
                                                    }
                                                }

                                                // The destination path is passed through the
                                                // one-argument CombineOrSplitApartPaths to get the
                                                // extraction target.
                                                bool bolExtracted = ExtractSpecifiedEntryInTheZipFileToAppropriateLocation(e,
                                                    SS_Email.CombineOrSplitApartPaths(strDestinationFolder));
                                                // The abort flag ends the loop with failure; photos
                                                // already restored stay in place and the lists
                                                // gathered so far are still written.
                                                if (mbAbortFlag)
                                                {
                                                    bolFlag = false;
                                                    break;
                                                }
                                                if (!bolExtracted)
                                                {
                                                    bolFlag = false;
                                                }

                                                // Existence after extraction is the real success
                                                // test: the file is counted and its size and hash in
                                                // the dictionary are refreshed from disk; otherwise
                                                // the key is listed as not restored and the status
                                                // later reports failure.
                                                if (File.Exists(strDestinationFolder))
                                                {
                                                    intRestoreCnt2++;
                                                    item.Value.lngFileSize = GetFileSize(strDestinationFolder);
                                                    item.Value.strHashValue = welvanix.GetHashValueForFile(strDestinationFolder, true);
                                                }
                                                else
                                                {
                                                    NotBoFiles.Add(item.Key);
                                                    bolFirstPassFlag = false;
                                                }
                                            }
                                            else
                                            {
                                                // A size of -1 marks a file also absent from the
                                                // drive, which separates never-existed files from
                                                // ones simply not in the backup.
                                                if (item.Value.lngFileSize == -1)
                                                {
                                                    NoFilesExisting.Add(item.Key);
                                                }
                                                else
                                                {
                                                    NoFilesInBackup.Add(item.Key);
                                                }
                                            }
                                        }
                                    }
                                    
                                    // Every heading is written, even when its list is empty,
                                    // followed by its keys indented by a tab.
                                    foreach (KeyValuePair<string, List<string>> item in dctListsOfFiles)
                                    {
                                        swRestorationHistory.WriteLine(item.Key);

                                        foreach (string strTemp1 in item.Value)
                                        {
                                            swRestorationHistory.WriteLine("\t" + strTemp1);
                                        }
                                    }
                                }
                                else
                                {
                                    swRestorationHistory.WriteLine("No Photos to restore");

                                    // Failsafe: when nothing was flagged but the
                                    // missing-and-different option is on, files still sized -1 are
                                    // counted, so the message below is suppressed and the closing
                                    // messages see a non-zero count.
                                    if (mbytViewingOption == 2 && rdoRestoreMissingAndDifferentImages.Checked && intRestoreCnt == 0)//FAILSAFE LOOP
                                    {
                                        foreach (KeyValuePair<string, FileAttributesForFilesToBackUpClass> item in mdctImageDictionary)
                                        {
                                            if (item.Value.lngFileSize == -1)
                                            {
                                                intRestoreCnt += 1;
                                            }
                                        }
                                    }

                                    // Shown only when neither flagged files nor failsafe counts
                                    // found anything.
                                    if (intRestoreCnt == 0)
                                        MessageBox.Show("No files are different or missing!");
                                }

                                // The log is closed before the status is set, so it is complete
                                // even if later steps fail.
                                swRestorationHistory.Close();

                                // The status detail is the text of the selected restore option,
                                // defaulting to the restore-all text.
                                strUserPossibilities = rdoRestoreAllImages.Text;

                                if (rdoRestoreMissingAndDifferentImages.Checked)
                                    strUserPossibilities = rdoRestoreMissingAndDifferentImages.Text;
                                else if (rdoRestoreOnlyMissingImages.Checked)
                                    strUserPossibilities = rdoRestoreOnlyMissingImages.Text;

                                //SET mstrBackupStatus so that it reports on success or failure (1 = success and 0 = failure)
                                if (bolFirstPassFlag & bolFlag)
                                {
                                    // Success needs every extracted photo on disk and no failed
                                    // extraction or abort.
                                    mstrBackupStatus = "RESTORE PHOTOS\t1\t" + strUserPossibilities;
                                }
                                else if (intRestoreCnt != 0)//SOMETHING FAILED
                                {
                                    // At least one flagged photo was handled and something along
                                    // the way failed.
                                    mstrBackupStatus = "RESTORE PHOTOS\t0\t" + strUserPossibilities;
                                }
                                else
                                    mstrBackupStatus="RESTORE PHOTOS\t0\tNo Files Selected to be restored or not in backup!";
                                break;

                            // Extracts every entry in the archive, choosing each one's folder from
                            // the dictionary or from the file-name prefix tables.
                            case 8://PUT ALL PHOTOS BACK WHERE THEY BELONG - EVEN IF THEY DO NOT EXIST IN THE DATABASE

                                bolFirstPassFlag = true;
                                bolFlag = true;

                                swRestorationHistory = new StreamWriter(SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.SSDatabasePath,
                                                                           RESTORATION_HISTORY_FILE), true, System.Text.Encoding.ASCII);
                                strTempDestinationName = "Starting restoring all files in zip file at " + DateTime.Now;

                                swRestorationHistory.WriteLine(strTempDestinationName);

                                string strAlternateDestination = clsEnvironmentVariableValues.SSDatabasePath;
                                // Here the entry count, not the dictionary total, sizes the
                                // progress steps; any hash-list entry is extracted too.
                                lngBytesToCopy = zip1.Count;
                                intRestoreCntrRemainder = RunProgressBar(lngBytesToCopy, 0, 0, pgbTemp, 2);
                                intRestoreFileCntr = 1;

                                // Counted fresh because only files landed by this loop matter for
                                // the rescan after the try block.
                                intRestoreCnt2 = 0;
                                foreach (ZipEntry zipEntry in zip1.Entries)
                                {
                                    intRestoreFileCntr = RunProgressBar(
                                                                        lngBytesToCopy, intRestoreCntrRemainder, intRestoreFileCntr, pgbTemp);

                                    // A name known to mdctImageDictionary goes back to that file's
                                    // recorded folder.
                                    if (mdctImageDictionary.ContainsKey(zipEntry.FileName.ToUpper()))
                                    {
                                        strBaseDir = SS_Email.CombineOrSplitApartPaths(mdctImageDictionary[zipEntry.FileName.ToUpper()].strFileNameAndLocation);
                                    }
                                    else
                                    {
                                        // strFirstChar is the entry name without its first
                                        // character, upper-cased; both it and the full name are
                                        // tested against each prefix. Example: for entry
                                        // "XABC.JPG" and prefix "A" at index 1, "ABC.JPG" matches,
                                        // and column 2 of row 1 in mstrTablesWithImagesToZipUp
                                        // gives the folder.
                                        string strFirstChar = zipEntry.FileName.Substring(1).ToUpper();
                                        strBaseDir = strAlternateDestination;
                                        
                                        int intTempX;
                                        
                                        // The first matching prefix wins; the break keeps later
                                        // rows from overriding it.
                                        for (intTempX = 0; intTempX < mstrInitialFileNameCharacters.Count(); intTempX++)
                                        {
                                            if (strFirstChar.StartsWith(mstrInitialFileNameCharacters[intTempX]) ||
                                                zipEntry.FileName.ToUpper().StartsWith(mstrInitialFileNameCharacters[intTempX]))
                                            {
                                                strBaseDir = SS_Email.CombineOrSplitApartPaths(strAlternateDestination,
                                                                                              mstrTablesWithImagesToZipUp[intTempX, 2]);
                                                break;
                                            }
                                        }
                                        // No prefix matched, so column 2 of row 3 is the fallback
                                        // folder.
                                        if (strBaseDir == strAlternateDestination)
                                        {
                                            strBaseDir = SS_Email.CombineOrSplitApartPaths(strAlternateDestination,
                                                                                          mstrTablesWithImagesToZipUp[3, 2]);
                                        }
                                        // Every entry outside the dictionary is logged, whether or
                                        // not a prefix matched.
                                        strTempDestinationName = zipEntry.FileName + " not found in SS";

                                        swRestorationHistory.WriteLine(strTempDestinationName);
                                    }

                                    // A failed extraction marks the run failed but the loop
                                    // continues with the next entry.
                                    if (!ExtractSpecifiedEntryInTheZipFileToAppropriateLocation(zipEntry, strBaseDir))
                                    {
                                        bolFlag = false;
                                    }
                                    // Checked after each extraction so an abort stops before the
                                    // next entry.
                                    if (mbAbortFlag)
                                    {
                                        bolFlag = false;
                                        break;
                                    }

                                    // The success check joins the chosen folder with the entry
                                    // name; a file that is not there marks the run failed without
                                    // stopping it.
                                    if (File.Exists(SS_Email.CombineOrSplitApartPaths(strBaseDir, zipEntry.FileName)))
                                    {
                                        intRestoreCnt2++;
                                    }
                                    else
                                        bolFirstPassFlag = false;
                                }

                                swRestorationHistory.Close();

                                // Only one option leads here, so its text is always the status
                                // detail.
                                strUserPossibilities = rdoRestoreAllImagesInZipFileEvenIfNotInDB.Text;

                                if (bolFirstPassFlag & bolFlag)
                                {
                                    mstrBackupStatus = "RESTORE PHOTOS\t1\t" + strUserPossibilities;
                                }
                                else
                                {
                                    mstrBackupStatus = "RESTORE PHOTOS\t0\t" + strUserPossibilities;
                                }
                                break;
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                // Any exception not handled inside, including one from reading or decrypting the
                // archive, appends "-2146-" and the message to the current status; if bolFlag is
                // false the closing code also prefixes "Failed: ".
                const string strErrNum = "2146";
                mstrBackupStatus = mstrBackupStatus + "-" + strErrNum + "-" + ex.Message;
                SS_ErrorHandling.ProcessError(null, ex, strErrNum, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                              MethodBase.GetCurrentMethod().Name, 0, String.Empty);
            }

            // bytCode may have been changed to 8 above, so both photo codes land here; a run that
            // put at least one file in place rescans the drive before counting and switching the
            // view.
            if (8 == bytCode || 2 == bytCode)
            {
                if (intRestoreCnt2 != 0)
                {
                    FillDictionaryWithAllImagesOnDrive();

                    // After the rescan, files still sized -1 raise the to-restore count used in
                    // the comparison below.
                    if (rdoRestoreMissingAndDifferentImages.Checked)//FAILSAFE LOOP
                    {
                        foreach (KeyValuePair<string, FileAttributesForFilesToBackUpClass> item in mdctImageDictionary)
                        {
                            if (item.Value.lngFileSize == -1)
                            {
                                intRestoreCnt += 1;
                            }
                        }
                    }

                    // Switches the form to image viewing so the restored photos can be seen.
                    rdoViewImage.Checked = true;
                }
            }

            if (bolFlag)
            {
                // Brings the bar to exactly 100 whatever its current value.
                pgbTemp.Value += (100 - pgbTemp.Value);
                pgbTemp.Refresh();

                if (mbytViewingOption == 2)
                {
                    // On the photo screen with a missing-only option, a count mismatch reports
                    // both numbers. Example: 5 to restore and 3 restored gives "There are 5
                    // image(s) to restore; however,  only 3 image(s) were restored!".
                    if ((rdoRestoreOnlyMissingImages.Checked || rdoRestoreMissingAndDifferentImages.Checked) &&
                        intRestoreCnt != intRestoreCnt2)
                    {
                        string strTemp2 = (intRestoreCnt2 == 0)
                                              ? " no images were restored!"
                                              : " only " + intRestoreCnt2 + " image(s) were restored!";

                        SS_Messaging.DisplayMsg("There are " + intRestoreCnt + " image(s) to restore; however, " + strTemp2, "Message");
                    }
                    else if (intRestoreCnt2 != 0)
                    {
                        SS_Messaging.DisplayInfoMsg("The restore was successful!", "Finished...");
                    }
                }

                // Successful runs of every code write an audit entry from the final
                // mstrBackupStatus.
                AuditLogEntryForBackupRestoreOperation();

                pgbTemp.Value = 0;
                pgbTemp.Refresh();
            }
            else
            {
                // Nothing needed restoring: this case shows a message but skips the "Failed: "
                // prefix and the audit entry.
                if (intRestoreCnt == 0 &&
                    (rdoRestoreOnlyMissingImages.Checked || rdoRestoreMissingAndDifferentImages.Checked) &&
                    mbytViewingOption == 2)
                {
                    SS_Messaging.DisplayMsg("No files were needed to be restored!", SS_Messaging.Msg_Problem);
                }
                else
                {
                    // The failure message appears only when something was attempted and fewer
                    // files landed; the status always gets the prefix and an audit entry.
                    if (intRestoreCnt > 0 && intRestoreCnt2 != intRestoreCnt)
                    {
                        SS_Messaging.DisplayMsg("The restore failed!", SS_Messaging.Msg_Problem);
                    }

                    mstrBackupStatus = "Failed: " + mstrBackupStatus.ToStringOrEmptyStringIfNull();

                    AuditLogEntryForBackupRestoreOperation();
                }

                pgbTemp.Value = 0;
                pgbTemp.Refresh();
            }
            return bolFlag;
        }

        /// <summary>
        /// True for a non-empty name that has none of the platform's invalid file-name characters
        /// and is not "." or ".."; on Windows that set includes both slashes and ':', so a passing
        /// name carries no folder part. Example: "DB.MDB" passes, while "..\DB.MDB" and "" fail.
        /// </summary>
        private static bool IsPlainFileName(string strName)
        {
            return !string.IsNullOrEmpty(strName) &&
                   strName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 &&
                   strName != "." && strName != "..";
        }

        /// <summary>
        /// Advances pgbTemp over a run of intFilesToRestore items. Option 2 is called once first,
        /// and its return value is the intMod passed to every later call; option 1 is called once
        /// per item with the running counter and returns that counter plus one.
        /// </summary>
        private int RunProgressBar(long intFilesToRestore, int intMod, int intCntr, ProgressBar pgbTemp, int intOptionToRun = 1)
        {
            switch (intOptionToRun)
            {
                case 1:
                    // Fewer than 100 items: each step adds 100/n rounded to a whole number; for
                    // example n = 40 gives 2.5, which Convert.ToInt16 rounds to the even value 2.
                    if (intMod == 0)
                    {
                        int intControl = Convert.ToInt16((1d / (intFilesToRestore / 100d)));
                        pgbTemp.Increment(intControl);
                    }
                    else//intMod is a remainder
                    {
                        // With 100 or more items, one unit is added every intMod items; for
                        // example 450 items gives intMod 4 and increments at counters 4, 8, 12 and
                        // so on.
                        if (intCntr % intMod == 0) pgbTemp.Increment(1);
                    }
                    // Near the last item the bar is pushed by 100, which ProgressBar caps at its
                    // Maximum, so rounding losses still end with a full bar.
                    if (intCntr >= intFilesToRestore - 1)
                    {
                        pgbTemp.Increment(100);
                    }
                    intCntr++;
                    break;

                case 2://run progress bar for the first time
                    // intMod is total / 100 for at least 100 items, 0 for 1 to 99 and -1 for zero
                    // or fewer, which selects the increment mode above.
                    if (intFilesToRestore >= 100)
                        intMod = Convert.ToInt16(intFilesToRestore / 100);
                    else if (intFilesToRestore > 0)
                        intMod = 0;
                    else intMod = -1;

                    pgbTemp.Visible = true;
                    pgbTemp.Value = 0;
                    // The counter returned from the first call equals intMod; callers here keep it
                    // as intMod and start their own counter at 1.
                    intCntr = intMod; //NOTE -- intMod can equal a zero here!
                    break;
            }

            return intCntr;
        }

        /// <summary>
        /// Builds the backup archive at clsEnvironmentVariableValues.DestinationLocation from
        /// dctTempDictionaryToBackup: comment, optional password, each existing file at the archive
        /// root, and a tab-separated list of key and stored hash for every entry. The strHashValue
        /// values are written as they are, not computed here, and VerifyTheBackup compares against
        /// them. On success the finished archive's hash goes to HashValueOfFinalDestinationFile; a
        /// failure while saving with the hash list sets mbAbortFlag instead.
        /// </summary>
        private void ZipUpFilesInDictionaryListingOfFiles(WELVANIX_OldExtensionsClass welvanix, string strPostCopyHashValue,
            bool bolEncrytpedFlag, Dictionary<string, FileAttributesForFilesToBackUpClass> dctTempDictionaryToBackup)
        {
            // Example: 100 entries give 4, so the bar gains one unit at counters 4, 8, ..., 100,
            // which is 25 units; 10 entries give 0, which becomes 1 so the modulo below cannot
            // divide by zero.
            int intCopyControl = dctTempDictionaryToBackup.Count / 25;//25 DIVIDED EVENLY INTO 100 - I.E., FOUR TIMES
            if (intCopyControl == 0) intCopyControl = 1;
            int intCntr = 1;
            int intNumberOfFilesToRecopy = 0;

            using (ZipFile zip = new ZipFile())
            {
                // Temporary files made during Save go to the verification folder, the same folder
                // VerifyTheBackup extracts into and then deletes.
                zip.TempFileFolder = clsEnvironmentVariableValues.VerificationPathLocation;

                // The comment is set before any entries are added.
                CreateCommentForZipFile(strPostCopyHashValue, zip, dctTempDictionaryToBackup);

                // Only the database screen (viewing option 1) encrypts; on other screens the flag
                // and checkbox have no effect.
                if (bolEncrytpedFlag || chkEncryptDB.Checked)
                {
                    if (mbytViewingOption == 1)
                    {
                        string strPassword = NewTest01();

                        zip.Password = strPassword;
                        zip.Encryption = EncryptionAlgorithm.WinZipAes256;
                    }
                }

                // Photo backups report files that are gone or sized -1; the add loop below skips
                // the same files, so the report matches what is left out.
                if (mbytViewingOption == 2)
                {
                    List<string> NoImageBackup = new List<string>();

                    foreach (var item in dctTempDictionaryToBackup)
                    {
                        if (!File.Exists(item.Value.strFileNameAndLocation) || item.Value.lngFileSize == -1)
                        {
                            intNumberOfFilesToRecopy++;
                            NoImageBackup.Add(item.Key);
                        }
                    }
                    if (intNumberOfFilesToRecopy > 0)
                    {
                        string strNameOfMissingFiles = SS_Email.CombineOrSplitApartPaths(
                                                                 clsEnvironmentVariableValues.SSDatabasePath, "MissingFiles.txt");
                        string strMsg = (intNumberOfFilesToRecopy == 1
                                             ? intNumberOfFilesToRecopy + " image does not exist!  Therefore, it will not be placed in the backup file."
                                             : intNumberOfFilesToRecopy + " images do not exist!  Therefore, they will not be placed in the backup file.") +
                                        "\nMissing image name(s) will be placed in the file\n" + strNameOfMissingFiles;

                        SS_Messaging.DisplayMsg(strMsg, SS_Messaging.Msg_Problem);
                        // Lets the form repaint after the message before the log is written.
                        Application.DoEvents();

                        // Appended to, so each backup adds a dated block naming the skipped
                        // images.
                        StreamWriter swLogFile = new StreamWriter(strNameOfMissingFiles, true, System.Text.Encoding.ASCII);
                        swLogFile.WriteLine(DateTime.Now.ToLongDateString());
                        swLogFile.WriteLine(strMsg);

                        foreach (string temp in NoImageBackup)
                        {
                            swLogFile.WriteLine("\t" + temp);
                        }

                        swLogFile.Close();
                    }
                }

                // intCntr both feeds lblStatus as a running count and paces the progress
                // increments.
                foreach (KeyValuePair<string, FileAttributesForFilesToBackUpClass> item in dctTempDictionaryToBackup)
                {
                    if (intCntr % intCopyControl == 0)
                    {
                        mprgBarToDisplayAndRun.Increment(1);
                        mprgBarToDisplayAndRun.Refresh();
                    }

                    lblStatus.Text = intCntr.ToString();
                    lblStatus.Refresh();
                    intCntr++;

                    try
                    {
                        // Missing or -1-sized files are skipped here, but they still get a line in
                        // the hash list below.
                        if (File.Exists(item.Value.strFileNameAndLocation) && item.Value.lngFileSize != -1)
                        {
                            // An empty directory path puts each file at the archive root under its
                            // bare name, which is how the restore and the verification look
                            // entries up.
                            zip.AddFile(item.Value.strFileNameAndLocation, "");

                            if (mintDebuggingLevel != 0)
                            {
                                DebuggingInfo(2, item.Value.strFileNameAndLocation, "Database copy name", "", "", false);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        const string strErrNum = "2136";
                        SS_ErrorHandling.ProcessError(null, ex, strErrNum, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                      MethodBase.GetCurrentMethod().Name, 0, String.Empty);
                    }
                }

                // The hash list is written into the verification folder under a fixed name,
                // overwriting any earlier copy.
                string strTempFile = HASH_VALUES_FOR_ENTRIES_IN_ZIP_FILE;

                strTempFile = SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.VerificationPathLocation,
                                                                strTempFile);

                //THIS IS THE SPOT TO PERFORM THE HASH ACTION

                StreamWriter swLogFile2 = new StreamWriter(strTempFile, false, System.Text.Encoding.ASCII);

                // One line per dictionary entry in the form key, tab, hash.
                foreach (KeyValuePair<string, FileAttributesForFilesToBackUpClass> item in dctTempDictionaryToBackup)
                {
                    string strTemp1 = item.Key + "\t" + item.Value.strHashValue;
                    swLogFile2.WriteLine(strTemp1);
                }

                try
                {
                    swLogFile2.Close();
                }
                catch (Exception ex)
                {
                    const string strErrNum0 = "2148";
                    SS_ErrorHandling.ProcessError(null, ex, strErrNum0, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                  MethodBase.GetCurrentMethod().Name, 0, String.Empty);
                }

                if (mintDebuggingLevel != 0) DebuggingInfo(1, strTempFile, "Hash file = ", "", "", File.Exists(strTempFile));

                // If the hash list could not be written, the archive is saved without it, and a
                // later database restore then skips its hash check.
                if (File.Exists(strTempFile))
                {
                    try
                    {
                        zip.AddFile(strTempFile, "");

                        Label lblTempInfo = mbytViewingOption == 2 ? lblBackupInfoLabel4Photos : lblBackupInfoLabel4DB;

                        lblTempInfo.Visible = true;
                        lblTempInfo.Text = "Creating the backup file...";
                        lblTempInfo.Refresh();

                        // Reset just before Save; SaveProgress is hooked to this archive only.
                        mintRunCntr = 0;

                        zip.SaveProgress += SaveProgress;
                        zip.Save(clsEnvironmentVariableValues.DestinationLocation);

                        if (mintDebuggingLevel != 0) DebuggingInfo(3, clsEnvironmentVariableValues.DestinationLocation, "Zip file name",
                                                     "", "", File.Exists(clsEnvironmentVariableValues.DestinationLocation));

                        // Saving takes the bar to 75; verification supplies the rest.
                        mprgBarToDisplayAndRun.Value = 75;
                        mprgBarToDisplayAndRun.Refresh();

                        // The temporary hash list is removed once it is stored in the archive.
                        File.Delete(strTempFile);

                        lblTempInfo.Text = "Verifying the backup file...";
                        lblTempInfo.Refresh();
                    }
                    catch (Exception ex)
                    {
                        const string strErrNum2 = "2137";
                        SS_ErrorHandling.ProcessError(null, ex, strErrNum2, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                      MethodBase.GetCurrentMethod().Name, 0, String.Empty);
                        // Setting the abort flag also skips the final-hash step below.
                        mbAbortFlag = true;
                    }
                }
                else
                {
                    zip.SaveProgress += SaveProgress;
                    zip.Save(clsEnvironmentVariableValues.DestinationLocation);
                }

                // The final archive hash is taken only when no abort was flagged.
                if (!mbAbortFlag)
                  clsEnvironmentVariableValues.HashValueOfFinalDestinationFile = welvanix.GetHashValueForFile(
                                                 clsEnvironmentVariableValues.DestinationLocation, true);                                   
            }
        }

        /// <summary>
        /// Reopens the archive just written, extracts each entry except the .HVTXT ones into the
        /// verification folder, hashes it and compares the hash with dctTempDictionaryToBackup
        /// under the upper-cased entry name. bolAnyHashFailure makes a failure stick, so a later
        /// match cannot set the ref flags back to true, and the flags are left untouched when no
        /// entry is compared. Afterwards it deletes the verification folder, replaces
        /// VerificationPathLocation with its one-argument CombineOrSplitApartPaths value and hides
        /// the info label.
        /// </summary>
        private void VerifyTheBackup(WELVANIX_OldExtensionsClass welvanix, ref bool bolSuccessfulBackUpFlag, ref bool bolVerifiedFlag, Dictionary<string, FileAttributesForFilesToBackUpClass> dctTempDictionaryToBackup)
        {
            // Same pacing as the zipping loop: about 25 single increments, or one per entry below
            // 25 entries.
            int intCopyControl = dctTempDictionaryToBackup.Count / 25;//25 DIVIDED EVENLY INTO 100 - I.E., FOUR TIMES
            if (intCopyControl == 0) intCopyControl = 1;
            int intCntr = 1;

            try
            {
                //AFTER ZIPPING UP THE BACKUP - TEST THE ZIP FILE TO SEE WHETHER IT WORKS OR NOT
                bool bolAnyHashFailure = false;
                using (ZipFile zip = ZipFile.Read(clsEnvironmentVariableValues.DestinationLocation))
                {
                    // The password comes from NewTest01, the same method the backup used, and is
                    // set only on the database screen when mbEncryptFlag is on.
                    if (mbEncryptFlag && mbytViewingOption == 1)
                    {
                        string strPassword = NewTest01();
                        zip.Password = strPassword;
                        zip.Encryption = EncryptionAlgorithm.WinZipAes256;
                    }

                    foreach (ZipEntry e in zip)
                    {
                        if (intCntr % intCopyControl == 0)
                        {
                            mprgBarToDisplayAndRun.Increment(1);
                            mprgBarToDisplayAndRun.Refresh();
                        }

                        label1.Text = intCntr.ToString();
                        label1.Refresh();
                        intCntr++;

                        // Entries ending in .HVTXT are not hash-checked.
                        if (!e.FileName.ToUpper().EndsWith(".HVTXT"))
                        {
                            string strFileToCreate = null;
                            // Stays "NONE" if extraction or hashing throws, so that entry normally
                            // compares as a mismatch.
                            string strTempHash = "NONE";
                            try
                            {
                                e.Extract(clsEnvironmentVariableValues.VerificationPathLocation, ExtractExistingFileAction.OverwriteSilently);

                                strFileToCreate = SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.VerificationPathLocation, e.FileName);

                                strTempHash = welvanix.GetHashValueForFile(strFileToCreate, true);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message+ " (2153)");
                            }

                            try
                            {
                                // A key absent from the dictionary throws KeyNotFoundException,
                                // which the catch below records as a failed comparison.
                                if (strTempHash == dctTempDictionaryToBackup[e.FileName.ToUpper()].strHashValue)
                                {
                                    rtxtReadMeInfo.Text += "success in comparing hashvalues " + e.FileName + "\n";
                                    // A match sets the flags only while no earlier entry has
                                    // failed.
                                    bolSuccessfulBackUpFlag = !bolAnyHashFailure;
                                    bolVerifiedFlag = !bolAnyHashFailure;
                                }
                                else
                                {
                                    rtxtReadMeInfo.Text += "failed in comparing hash " + e.FileName + "\n";
                                    bolAnyHashFailure = true;
                                    bolSuccessfulBackUpFlag = false;
                                    bolVerifiedFlag = false;
                                }
                            }
                            catch (Exception ex2)
                            {
                                rtxtReadMeInfo.Text += ex2.Message + "\n";
                                rtxtReadMeInfo.Text += "\tfailed in comparing hash " + e.FileName + "\n";
                                bolAnyHashFailure = true;
                                bolSuccessfulBackUpFlag = false;
                                bolVerifiedFlag = false;
                            }
                           
                            // Each extracted copy is deleted right after hashing, so the folder is
                            // empty for the directory delete unless a deletion failed.
                            if(strFileToCreate!=null)
                            {
                                try
                                {
                                    File.Delete(strFileToCreate);
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message + "(2154)");
                                }
                            }


                        }
                    }

                    // Non-recursive delete: any leftover file makes it throw into the outer catch
                    // (2162), skipping the path update and label reset.
                    Directory.Delete(clsEnvironmentVariableValues.VerificationPathLocation);

                    // The folder path is replaced by its one-argument CombineOrSplitApartPaths
                    // value for later use.
                    clsEnvironmentVariableValues.VerificationPathLocation = SS_Email.CombineOrSplitApartPaths(clsEnvironmentVariableValues.VerificationPathLocation);

                    Label lblTempInfo = mbytViewingOption == 2 ? lblBackupInfoLabel4Photos : lblBackupInfoLabel4DB;
                    lblTempInfo.Visible = false;
                    lblTempInfo.Text = "";
                    lblTempInfo.Refresh();
                }
            }
            catch (Exception ex)
            {
                const string strErrNum = "2162";
                SS_ErrorHandling.ProcessError(null, ex, strErrNum, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                              MethodBase.GetCurrentMethod().Name, 0, String.Empty);
            }
        }

        /// <summary>
        /// Builds the archive password used by the restore, the backup and the verification. It
        /// keeps the characters of clsEnvironmentVariableValues.SSDataBaseGuidID at each index
        /// divisible by mintTempX, then appends Test03's text, mstrS[1], a fixed literal and
        /// mstrS[0]. Because the result depends on the GUID, this method can reopen an archive only
        /// while the GUID matches the one in use when it was written. mintTempX must be non-zero,
        /// or the modulo throws.
        /// </summary>
        string NewTest01()
        {
            string straryTemp = clsEnvironmentVariableValues.SSDataBaseGuidID;
            string strTemp = "";
            // Example: if mintTempX were 4, a 36-character GUID would contribute the characters at
            // indices 0, 4, ..., 32, nine in all.
            for (int intTempX = 0; intTempX < straryTemp.Length; intTempX++)
            {
                if (intTempX % mintTempX == 0)
                    strTemp += straryTemp[intTempX];
            }
            // The tail is built separately and appended after the GUID characters, so the order is
            // GUID part, Test03 text, mstrS[1], literal, mstrS[0].
            string strTemp2 = Test03();
            strTemp2 += mstrS[1] + "PASSWORD_PART_PLACEHOLDER" + mstrS[0];


            return strTemp + strTemp2;
        }
        /// <summary>
        /// Returns three characters built from fixed character codes.
        /// </summary>
        string Test03()
        {
            // The empty strings make + join text; without them the chars would be added as
            // numbers.
            return Convert.ToChar(99) + "" + Convert.ToChar(112) + "" + Convert.ToChar(104);
        }
    }
}
