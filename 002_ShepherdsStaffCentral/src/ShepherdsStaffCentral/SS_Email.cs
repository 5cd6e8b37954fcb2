using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

//===================================================
//   Shepherd's Staff - 2.0
//   SS_Email.cs
//===================================================

namespace ShepherdsStaffCentral
    {
    /// <summary>
    /// Static helpers for the e-mail feature that run database commands and split or join paths,
    /// extensions, drive letters and share names.
    /// </summary>
    public static class SS_Email
        {
        /// <summary>
        /// Selectors for CombineOrSplitApartPaths: 1 returns the left part, 2 the right part, and 3
        /// joins without inserting a backslash.
        /// </summary>
        private const int RETURN_PATH_OR_FIRST_PART = 1;
        private const int RETURN_FILENAME_OR_SECOND_PART = 2;
        private const int ADD_FILE_EXTENSION_TO_FILENAME = 3;

        /// <summary>
        /// str2 is compared upper-case against these sentinel strings to pick a mode, so any other
        /// str2 value is treated as a path part to join.
        /// </summary>
        private const string SPLIT_FILENAME_FROM_EXTENSION = "SPLIT FILE FROM EXTENSION";
        private const string GET_DRIVE_LETTER_OR_SERVER_SHARENAME = "GET DRIVE LETTER: OR SERVER & SHARENAME:";
        private const int RETURN_DRIVE_LETTER = 4;

        public const string SMTP_TABLE = "SMTP_Settings";

        /// <summary>
        /// This class maintains all data for email type.
        /// </summary>
        public class MessageClass
            {
            public string sMessageName;
            public string sSubject;
            public string sMessageText;
            public int iComboID;
            public int iMessageID;
            }

        /// <summary>
        /// This class manages all fields for email attachment file.
        /// </summary>
        public class FileAttachmentClass
            {
            public string sFileName;
            public string sPath;
            public string sFullName;
            public DateTime dtgFileDate;
            /// <summary>
            /// add this to combine size of files.
            /// </summary>
            public long lFileSize;

            /// <summary>
            /// Starts empty rather than null so it can be compared or concatenated before a hash is
            /// set.
            /// </summary>
            public string sMD5HashValue = "";
            }

        /// <summary>
        /// This class contains fields for SMTP settings.
        /// </summary>
        public class SMTP_InfoClass
            {
            public int SMTP_ID;
            public string sSMTP_Name;
            public int iSMTP_Port;
            public string sSMTP_Server;
            public string sUserID;
            public string sPW;
            public string sNotes;
            public bool bEnableSSL;
            public bool bDefault;
            }

        /// <summary>
        /// This returns data via an OleDbReader.
        /// </summary>
        /// <param name="SQL"></param>
        /// <param name="cnnTmp"></param>
        /// <param name="bolRecordsPresent"></param>
        public static OleDbDataReader GetData(string SQL, OleDbConnection cnnTmp, ref bool bolRecordsPresent)
            {
            // NOTE*** The Reader through ERROR because the SELECT statement picked up illegal characters!
            bolRecordsPresent = false;
            // The connection is opened only if it is not already open; an open failure is reported
            // and the command is still attempted.
            try
                {
                if (cnnTmp.State.ToString().ToUpper() != "OPEN")
                    cnnTmp.Open();
                }
            catch (Exception ex)
                {
                string strErrorNum = "501";
                
                SS_ErrorHandling.ProcessError(null, ex, strErrorNum, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                }

            // Stays null if ExecuteReader fails, so callers get null with bolRecordsPresent false.
            OleDbDataReader drdTemp = null;
            // Only the command is disposed here; the returned reader and the connection stay open
            // and the caller must close them.
            using (OleDbCommand cmdTemp = new OleDbCommand())
                {
                //----ALWAYS put ProcessError within brackets---
                try
                    {
                    cmdTemp.CommandText = SQL;
                    cmdTemp.Connection = cnnTmp;
                    drdTemp = cmdTemp.ExecuteReader();
                    }
                catch (Exception ex)
                    {
                    string strErrorNum = "502";

                    SS_ErrorHandling.ProcessError(null, ex, strErrorNum, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                    }
                if (drdTemp != null && drdTemp.HasRows)
                    bolRecordsPresent = true;
                }
            return drdTemp;
            }

        /// <summary>
        /// This will open connection to the database.
        /// </summary>
        /// <param name="SQL_Temp"></param>
        /// <param name="strFieldValue"></param>
        /// <param name="lstSQL_Commands"></param>
        public static bool RunExecuteNonQuery(string SQL_Temp, string strFieldValue = null, List<string> lstSQL_Commands = null)
            {
            bool bReturnValue = false;
            try
                {
                // A single SQL_Temp is wrapped in a list so both call styles share the same loop.
                if (lstSQL_Commands == null)
                    {
                    lstSQL_Commands = new List<string>();
                    lstSQL_Commands.Add(SQL_Temp);
                    }

                // Opens its own connection, so callers do not need to pass one.
                using (OleDbConnection cnnMain = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                    {
                    cnnMain.Open();

                    int intErrorCount = 0;
                    foreach (var sqlCommand in lstSQL_Commands)
                        {
                        try
                            {
                            using (OleDbCommand cmdTemp = new OleDbCommand())
                                {
                                cmdTemp.CommandText = sqlCommand;
                                cmdTemp.Connection = cnnMain;

                                // The value is bound as a parameter rather than concatenated into
                                // the SQL, so its apostrophes reach the database intact.
                                if (strFieldValue != null)
                                    {
                                        {
                                        cmdTemp.Parameters.Add(new OleDbParameter("@strNewValue", strFieldValue));
                                        cmdTemp.ExecuteNonQuery();
                                        cmdTemp.Parameters.Clear();
                                        }
                                    }
                                else
                                    //-----Basic Query-----
                                    cmdTemp.ExecuteNonQuery();
                                // Set per command, so the result reflects only the last command in
                                // the list, not the whole batch.
                                bReturnValue = true;
                                }
                            }
                        catch (Exception ex)
                            {
                            intErrorCount++;
                            // The first three failures go to ProcessError. From the fourth on, the
                            // user is asked whether to abort, and Yes stops the remaining
                            // commands.
                            if (intErrorCount > 3)
                                {
                                if (MessageBox.Show("Multiple error messages have occurred!  Do you wish to abort this process?\n" + ex.Message + " (503)", 
                                    "Abort", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    break;
                                }
                            else
                                {
                                string strErrorNum = "503";
                                
                                SS_ErrorHandling.ProcessError(null, ex, strErrorNum, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, sqlCommand);
                                }
                            bReturnValue = false;
                            }
                        }
                    cnnMain.Close();
                    }
                }
            catch (Exception ex)
                {
                string strErrorNum = "504";

                SS_ErrorHandling.ProcessError(null, ex, strErrorNum, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                }
            return bReturnValue;
            }

        /// <summary>
        /// This combines two strings to return path.
        /// </summary>
        /// <param name="str1"></param>
        /// <param name="str2"></param>
        /// <param name="intReturn"></param>
        /// <param name="bolCreateDirectory"></param>
        public static string CombineOrSplitApartPaths(string str1, string str2 = null, int intReturn = RETURN_PATH_OR_FIRST_PART, 
            bool bolCreateDirectory = false)
            {
            // Split mode example: "C:\Data\File.txt" gives "C:\Data" for part 1 and "File.txt" for
            // part 2.
            string strTemp = "";
            //----First check to see if we're only splitting----
            if (str2 == null)
                {
                //---Uses this for directory only---
                if (str1.EndsWith("\\"))
                    str1 = str1.Substring(0, str1.Length - 1);

                //----find last backslash----
                int intPos = str1.LastIndexOf("\\");
                // A position below 1 means there is no backslash, or only a leading one, so
                // nothing can be split.
                if (intPos < 1)
                    strTemp = "***ERROR***";
                else
                    {
                    // "C:\File" gives "C:", which the length check below turns into "C:\" so it
                    // stays a root path.
                    strTemp = intReturn == RETURN_PATH_OR_FIRST_PART ? str1.Substring(0, intPos) : str1.Substring(intPos + 1);

                    //----if small enough, must be legacy path...add back-slash----
                    if (strTemp.Length < 3)
                        strTemp += "\\";
                    }
                }
            else if (str2.ToUpper() == SPLIT_FILENAME_FROM_EXTENSION)
                {
                // Extension mode example: "report.final.pdf" gives "report.final" or "pdf". A
                // leading dot (".txt") or no dot returns the whole trimmed name.
                str1 = str1.Trim();

                //---find last PERIOD for extension---
                int intPos = str1.LastIndexOf('.');
                // Position 0 is excluded so a name that only starts with a dot is not split into
                // an empty name.
                if (intPos > 0)
                    strTemp = intReturn == RETURN_PATH_OR_FIRST_PART ? str1.Substring(0, intPos) : str1.Substring(intPos + 1);
                else
                    strTemp = str1;
                }
            else if (str2.ToUpper() == GET_DRIVE_LETTER_OR_SERVER_SHARENAME)
                {

                //-----is Drive letter, extract 1:--------------
                if (Convert.ToByte(Convert.ToChar(str1.Substring(0, 1).ToUpper())) >= 65
                    && Convert.ToByte(Convert.ToChar(str1.Substring(0, 1).ToUpper())) <= 90)
                    //----SOURCE path has drive info, even though copying to zip only, so extract it from here so it
                    //is available for ZIP!
                    strTemp= intReturn == RETURN_PATH_OR_FIRST_PART ? str1.Substring(0, 3) : str1.Substring(2);
                //----if Server & Share name
                else if (str1.StartsWith("\\"))
                    {
                    //---3rd backslash marks the first directory, so extract to that---
                    int intPos = str1.IndexOf("\\", 2);
                    // For "\\server\share\dir", the search from index 2 finds the backslash after
                    // "server" and this one finds the one after "share". Part 1 is
                    // "\\server\share" and part 2 is "\dir". With no directory after the share,
                    // the result is "".
                    if (intPos > -1)
                        intPos = str1.IndexOf("\\", intPos + 1);
                    //---store drive or server & share---
                    if (intPos > -1)
                        strTemp = intReturn == RETURN_PATH_OR_FIRST_PART ? str1.Substring(0, intPos) : str1.Substring(intPos);
                    else
                        strTemp = "";
                    }
                //----a path from this system's root is on the drive named by the root----
                else if (str1.StartsWith("/"))
                    strTemp = "/";
                else
                    strTemp = "";
                }
            else
                {
                //----used for Zipping or anything where you NEED extension-----
                str1 = str1.Trim();
                // Join mode example: "C:\Data" + "file.txt" gives "C:\Data\file.txt". With
                // ADD_FILE_EXTENSION_TO_FILENAME, "report" + ".pdf" gives "report.pdf", with no
                // separator added.
                str2 = str2.Trim();

                //----add backslash if needed----
                if (!str1.EndsWith("\\") && intReturn != ADD_FILE_EXTENSION_TO_FILENAME)
                    str1 = str1 + "\\";

                //----eliminate duplicate backslash----
                if (str1.EndsWith("\\") && str2.StartsWith("\\"))
                    str2 = str2.Substring(1);

                //----no need to check if it's just file extension (third value of 1)
                strTemp = str1 + str2;

                // Creates the joined path as a directory. A creation failure is reported and the
                // method returns null, so callers must check for null.
                if (bolCreateDirectory)
                    {
                    if (!Directory.Exists(strTemp))
                        {
                        try
                            {
                            Directory.CreateDirectory(strTemp);
                            }
                        catch (Exception ex)
                            {
                            string strErrorNum = "505";

                            SS_ErrorHandling.ProcessError(null, ex, strErrorNum, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

                            strTemp = null;
                            }
                        }
                    }
                }
            return strTemp;
            }
        }
    }
