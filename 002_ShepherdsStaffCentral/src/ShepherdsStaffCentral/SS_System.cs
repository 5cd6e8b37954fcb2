using System;
using System.Reflection;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public static class SS_System
    {
        // This class contains variables and code related to system and administration functions

        // Very important procedures for the successful operation of Shepherd's Staff.
        //    File locations and file names
        //    Database locations and file names
        //    INI file locations and file names
        //    Value of the Church Name

        public static string Global_ChurchName = string.Empty;
        public static string DatabasePathAndName { get; set; } = string.Empty;
        public static string DatabasePath { get; set; } = string.Empty;
        public static string DatabasePhotoLocation { get; set; } = string.Empty;

        public static bool IsWorkingDemo { get; set; } = false;

        // SCE settings - These are used during initial start-up of Shepherd's Staff.
        public static bool SCE_LimitTo150MemberHouseholds { get; set; } = true;
        public static bool SCE_IsHouseholdLimitExceeded { get; set; } = false;

        // FinanceIsNotInstalled flag - This is used to support installations which do not include Finance.
        public static bool FinanceIsNotInstalled { get; set; } = false;

        // Names of folders (needed in various locations)
        public static readonly string SysFolderCommonDocsShepherdsStaff = "RENVATRA Shepherds Staff 8";
        public static readonly string SysFolderCommonDocsSSTempExport = "SSTempExport";
        public static readonly string SysFolderCommonDocsSSData = "SSData";
        public static readonly string SysFolderUserLocalAppDataSSTemp = "ShepherdsStaffTemp";

        // Locations for Shepherd's Staff in various directories and subdirectories.
        public static string SysLocationWindowsCommonDocs = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
        /// <summary>
        /// These paths are built from fields declared above them. Moving a field below one that
        /// uses it would make the later one see null during static initialization.
        /// </summary>
        public static string SysLocationSSCommonDocs = SysLocationWindowsCommonDocs + "\\" + SysFolderCommonDocsShepherdsStaff + "\\";
        public static string SysLocationCommonDocsSSData = SysLocationWindowsCommonDocs + "\\" + SysFolderCommonDocsShepherdsStaff + "\\" + SysFolderCommonDocsSSData + "\\";
        public static string SysLocationSSProgramFiles = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + "\\Ixnenor Publishing House\\Shepherds Staff 8\\";
        public static string SysLocationSSReportFiles = SysLocationSSProgramFiles + "ReportFiles\\";
        public static string SysLocationUserProfile = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);     //  "C:\Users\<user>"
        public static string SysLocationUserDocs = Environment.GetFolderPath(Environment.SpecialFolder.Personal);          // "C:\Users\<user>\Documents"    <-- Copy to a directory that's visible to the user; not hidden!
        public static string SysLocationUserLocalSSAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + SysFolderUserLocalAppDataSSTemp + "\\";  // To hold ANY database files (etc) that need to be copied to the PC instead of being run from a network share.

        // Each Shepherd's Staff installation has either 'staff8.ini' or 'Staff8Demo.ini'
        public static string SysINIFileName = (IsWorkingDemo ? "Staff8Demo.ini" : "staff8.ini");
        /// <summary>
        /// Every INI read in this class goes through this one path, so the settings file is always
        /// looked for in the Common Documents program folder.
        /// </summary>
        public static string SysINIFilePathAndName = SysLocationSSCommonDocs + SysINIFileName;
        /// <summary>
        /// Keys include the '=' so that a key never matches a longer key with the same prefix, and
        /// so the value starts right after the key's length.
        /// </summary>
        public static string SysINIKey_DatabasePath = "DatabasePath=";
        public static string SysINIKey_DatabaseName = "DatabaseName=";
        public static string SysINIKey_AltSpreadsheetProgram = "AltSpreadsheetProgram=";

        // Module IDs... used internally by SS programs.
        public enum geShepherdsStaffModuleID
        {
            /// <summary>
            /// The values are set explicitly and are not in declaration order. Code must use the
            /// numbers, not the position in the enum.
            /// </summary>
            Common = 0,
            SystemAndUtilities = 10,
            Subgroups = 50,
            Membership = 100,
            Attendance = 200,
            Contributions = 130,
            Scheduler = 140,
            Finance = 150,
            FirstTimeDbSetup = 99,
        }

        // Mainform
        public static string SysMDIFormName = "frmMDI_Central";

        /// <summary>
        /// These three parts join into the internal version number, year then month then day, for
        /// example "2020" + "08" + "19" gives "20200819". Keep two-digit month and day so the
        /// string comparison against the web service value lines up.
        /// </summary>
        private const string mucProductYear = "2020";
        private const string mucProductMonth = "08";
        private const string mucProductDay = "19";

        /// <summary>
        /// Parsed as a double in CheckForSoftwareUpdates and compared numerically against the web
        /// service's release number, so it must stay a plain number such as "8.8".
        /// </summary>
        public const string gucAnnualVersionNumber = "8.8";
        public const string gucAnnualVersionYear = "2020";

        private static string mstrSSDatabaseConnectionString = string.Empty;

        // CheckForSoftwareUpdates:
        // Checks the web server for the latest version of the program. If the user's version is current, then a message
        // will be displayed to reflect that fact.
        // -----------------------------------------------------------------------------------------------------------------
        public static bool CheckForSoftwareUpdates(ref String strAvailableFeaturePackVersion, bool bSilent = false)
        {
            try
            {
                // Compare the version/year combination with data on the website.
                String strFlavor = GetProductFlavor();
                // "MAC" is queried under "FULL", so both editions get the same release and service
                // pack answer from the web service.
                if (strFlavor == "MAC")
                {
                    strFlavor = "FULL";
                }
                String strLatestProductVersion = String.Empty, strLatestFeaturePackVersion = String.Empty;

                // The return value is not checked. On failure both strings stay empty, the latest
                // version parses as 0, and none of the branches below shows a message.
                GetCurrentProductVersionAndFP(strFlavor, gucAnnualVersionNumber, ref strLatestProductVersion, ref strLatestFeaturePackVersion);

                // Check version number
                double dblCurrentVersion = Convert.ToDouble(gucAnnualVersionNumber);
                double dblLatestVersion = 0;
                // A non-numeric or empty reply leaves the latest version at 0, so it compares
                // lower than the current version and the check ends quietly.
                if (TypeExtensions.IsNumeric(strLatestProductVersion))
                    dblLatestVersion = Convert.ToDouble(strLatestProductVersion);

                if (dblCurrentVersion == dblLatestVersion)
                {
                    // Current version is the same as the latest version. Check
                    // feature pack!
                    string strLatestMergedVersions = GetProductVersionNumber();
                    // The service pack value is compared as text with the internal version number,
                    // for example "20200819". Any difference, older or newer, counts as an
                    // available service pack.
                    if (strLatestFeaturePackVersion == strLatestMergedVersions)
                    {
                        // No feature pack is available; no more updates are available!
                        if (!bSilent)
                        {
                            SS_Messaging.DisplayInfoMsg("Congratulations!  You are on the latest version of Shepherd's Staff!",
                            "No update required...");
                        }
                    }
                    else
                    {
                        // Feature pack is available; show message!
                        strAvailableFeaturePackVersion = strLatestFeaturePackVersion;
                        if (!bSilent)
                        {
                            SS_Messaging.DisplayInfoMsg("Service pack " + strLatestFeaturePackVersion + " of Shepherd's Staff is available.  " +
                                                    "(This PC is running version " + GetProductVersionNumber() + ".)" +
                                                    Environment.NewLine + Environment.NewLine +
                                                    "Please run 'Check for updates', located under Tools / Program settings.",
                                                   "Service pack available!");
                        }
                    }
                }
                else if (dblCurrentVersion < dblLatestVersion)
                {
                    // New release is available; no feature pack comparison necessary!
                    if (!bSilent)
                    {
                        SS_Messaging.DisplayInfoMsg("Version " + dblLatestVersion.ToString("0.0") + " of Shepherd's Staff is available.  " +
                                            "(This PC is running version " + dblCurrentVersion.ToString("0.0") + ".)" +
                                            Environment.NewLine + Environment.NewLine +
                                            "Please run 'Check for updates', located under Tools / Program settings.", "New release available!");
                    }
                }

                // True means the check ran without an exception. It does not mean an update was
                // found.
                return true;

            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                    MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        // CreateAndGetSSTempCommonLocation():
        // Creates and gets the PC's Common Documents Shepherd's Staff temporary folder
        // --------------------------------------------------------------------------------

        public static string CreateAndGetSSTempCommonLocation()
        {
            try
            {
                // Temp folder is '(Common)Documents\RENVATRA Shepherds Staff 8\SSTempExport\'
                string strTempFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments, Environment.SpecialFolderOption.Create) +
                                       "\\" + SysFolderCommonDocsShepherdsStaff + "\\" + SysFolderCommonDocsSSTempExport + "\\";

                // If the directories don't exist, create 'em
                if (!Directory.Exists(strTempFolder))
                    Directory.CreateDirectory(strTempFolder);

                // Return the value!
                // Example: C:\Users\Public\Documents\RENVATRA Shepherds Staff 8\SSTempExport\
                return strTempFolder;
            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                              MethodBase.GetCurrentMethod().Name);
                // An empty return means the folder could not be made. Callers should not prepend
                // it to a file name.
                return string.Empty;
            }
        }

        // GetAlternateSpreadsheetProgram():
        // Gets the path to the alternate spreadsheet program
        // --------------------------------------------------------------------------------

        public static string GetAlternateSpreadsheetProgram(ref string strError)
        {
            strError = string.Empty;
            String strThePath = ReadINIKeyAndValue(SysINIKey_AltSpreadsheetProgram, ref strError);
            return strThePath;
        }

        // GetDatabasePath():
        // Gets the database path and returns it as a string.
        // --------------------------------------------------------------------------------
        public static string GetDatabasePath(ref string strError)
        {
            strError = string.Empty;
            String strThePath = ReadINIKeyAndValue(SysINIKey_DatabasePath, ref strError);

            // Add trailing backslash; not necessarily there when file is read!
            if (!strThePath.EndsWith("\\")) strThePath += "\\";
            return strThePath;
        }

        // GetAttachmentsFilePath():
        // Gets the path to the attachment database files
        // --------------------------------------------------------------------------------
        public static string GetAttachmentsFilePath(ref string strError)
        {
            strError = string.Empty;
            String strThePath = ReadINIKeyAndValue(SysINIKey_DatabasePath, ref strError);

            // Add trailing backslash; not necessarily there when file is read!
            if (!strThePath.EndsWith("\\")) strThePath += "\\";

            // Add the SS-Attachments folder
            strThePath += "SS-Attachments\\";

            return strThePath;
        }

        // GetPhotoFilePath():
        // Gets the path that holds the Photos used for ID-badges.
        // The path is based on the value of the Data directory from the .INI file.
        // --------------------------------------------------------------------------------
        public static string GetPhotoFilePath(ref string strError)
        {
            strError = string.Empty;

            // If blank (loading app), get data from .INI
            if ((DatabasePhotoLocation.Length == 0) || (DatabasePath.Length == 0))
            {
                String strThePath = ReadINIKeyAndValue(SysINIKey_DatabasePath, ref strError);

                // Add trailing backslash; not necessarily there when file is read!
                if (!strThePath.EndsWith("\\")) strThePath += "\\";
                DatabasePath = strThePath;
                DatabasePhotoLocation = strThePath + "SS-Photos\\";
            }

            return DatabasePhotoLocation;
        }

        // GetDatabasePathAndName():
        // Gets both the database path -AND- the database name then sets these values
        // internally within the program.
        // --------------------------------------------------------------------------------
        public static string GetDatabasePathAndName(ref string strError)
        {
            strError = string.Empty;
            // Only this getter trims the path and name. The other getters pass the raw value
            // through, spaces included.
            string strThePath = ReadINIKeyAndValue(SysINIKey_DatabasePath, ref strError).Trim();
            string strTheDatabase = ReadINIKeyAndValue(SysINIKey_DatabaseName, ref strError).Trim();

            // Add trailing backslash if none exists.
            if (!strThePath.EndsWith("\\")) strThePath = strThePath + "\\";

            // Final formatting
            DatabasePath = strThePath;
            // An empty DatabaseName leaves just the folder with its trailing backslash.
            DatabasePathAndName = strThePath + strTheDatabase;

            // Return to calling procedure
            return DatabasePathAndName;
        }

        // GetCurrentProductVersionAndFP():
        // Accesses the SSWS web service to get the latest product version and feature pack version.
        // -----------------------------------------------------------------------
        public static bool GetCurrentProductVersionAndFP(
                                            string strProductFlavor,
                                            String strAnnualVersionNumber,
                                            ref string strLatestProductVersion,
                                            ref string strLatestFeaturePackVersion)
        {
            try
            {
                bool bRetVal = false;

                using (SS_WebTools oSSWebTools = new SS_WebTools())
                {
                    using (ShepherdsStaffCentral.SSWS.SSWebServiceClient oSearch = oSSWebTools.CreateSSWSProxy())
                    {
                        string strError = string.Empty;
                        bRetVal = oSearch.GetCurrentProductVersionAndFeaturePack(strProductFlavor, strAnnualVersionNumber, ref strLatestProductVersion, ref strLatestFeaturePackVersion, ref strError);
                        // A non-empty error from the service overrides the service's own return
                        // value. The message is shown even when the caller asked for a silent
                        // check.
                        if (strError.Length > 0)
                        {
                            SS_Messaging.DisplayMsg("An error occurred when accessing the web.  Please contact software support for assistance." + Environment.NewLine + Environment.NewLine + "Error: " + strError, "An error occurred...");
                            bRetVal = false;
                        }
                    }
                }

                return bRetVal;
            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                    MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        // GetProductFlavor
        // Gets the product flavor from the household limit and the Finance installation flags
        // ------------------------------------------------------------------
        public static string GetProductFlavor()
        {
            // The household limit and the Finance flag together map to exactly one of four flavor
            // strings. These strings are sent to the web service, so they must match what it
            // expects.
            if (SCE_LimitTo150MemberHouseholds == false && FinanceIsNotInstalled == false)
            {
                return "FULL";  // Authorized
            }
            else if (SCE_LimitTo150MemberHouseholds == false && FinanceIsNotInstalled == true)
            {
                return "MAC";  // Authorized 'Maintenance and Calendar'
            }
            else if (SCE_LimitTo150MemberHouseholds == true && FinanceIsNotInstalled == false)
            {
                return "SCEF";  // 'Scheduling, Communication, and Expenditures' flavor WITH Finance
            }
            else // Limited But No Finance
            {
                return "SCE";  // Limited Household Population
            }
        }

        // GetProductVersionNumber():
        // Gets the product's internal version number as a string
        // ------------------------------------------------------
        public static string GetProductVersionNumber()
        {
            return mucProductYear + mucProductMonth + mucProductDay;
        }

        // IsFinanceInstalled:
        // Checks to see if the Finance program is installed on the users' PC
        // -----------------------------------------------------------------------

        public static bool IsFinanceInstalled()
        {
            try
            {
                // The Finance program file is still named 'Finance8.exe'
                string strFinancePathAndFilename = SysLocationSSProgramFiles + "Finance8.exe";
                return File.Exists(strFinancePathAndFilename);
            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                              MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        // OpenINIFileForRead
        // Opens the specified .INI file using the StreamReader object
        // --------------------------------------------------------------------------
        private static StreamReader OpenINIFileForRead(string strINIPathAndName)
        {
            try
            {
                // Open the file
                StreamReader srINIFile = new StreamReader(strINIPathAndName);
                return srINIFile;
            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                    MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        // OpenFileUsingShell:
        // Runs a program or opens a file with the default application.
        // It returns an empty string if successful or the error message as a string if not successful.
        public static string OpenFileUsingShell(string strProgFilePath, string strArgs)
        {
            try
            {
                // The program and the files it is handed get this system's separator (the code's paths use
                // backslashes, which only this process maps).
                var startInfo = new ProcessStartInfo(strProgFilePath.Replace('\\', Path.DirectorySeparatorChar));
                // Shell execute is needed for the "open" verb and for opening documents by their
                // file association rather than only running executables.
                startInfo.UseShellExecute = true;
                startInfo.Arguments = strArgs.Replace('\\', Path.DirectorySeparatorChar);
                startInfo.Verb = "open";
                System.Diagnostics.Process.Start(startInfo);
                return string.Empty;
            }

            catch (Exception ex)
            {
                // The error is returned to the caller rather than reported here, so the caller
                // decides how to show it.
                string errMsg = ex.Message;
                return errMsg;
            }
        }

        // ReadINIKeyAndValue
        // Opens the .INI file, then reads and returns the value of the given key.
        // -----------------------------------------------------------------------------------------
        public static string ReadINIKeyAndValue(string strKey, ref string strError)
        {
            strError = string.Empty;
            try
            {
                // Open the .INI file!
                StreamReader srINIFile = OpenINIFileForRead(SysINIFilePathAndName);

                // Read through the file until we find the header in the .INI file.
                String data = null;
                int chrsInHeader = 0;

                // Stops at the first line that begins with the key. Later duplicates are ignored,
                // and a key with leading spaces or different case is not found.
                while ((data = srINIFile.ReadLine()) != null)
                {
                    // Check if this is our key data
                    if (data.StartsWith(strKey))
                        break;
                }

                // Close the .INI file
                srINIFile.Close();

                // data is null only when the loop ran off the end of the file without a match. In
                // that case an empty string is returned, the same as for a key that has no value.
                if (data != null)
                {
                    if (data.ToString() != string.Empty)
                    {
                        chrsInHeader = strKey.Length;

                        // For example, with the key "DatabasePath=" and the line
                        // "DatabasePath=S:\SSData", the result is "S:\SSData". The value is not
                        // trimmed here.
                        if (chrsInHeader < data.Length)
                        {
                            data = data.Substring(chrsInHeader, data.Length - chrsInHeader);
                            return data;
                        }
                        else
                            // Note: if strKey is found in .INI but there is no value, 
                            //       we want that blank value (empty string) to be returned.
                            data = string.Empty;
                    }

                    return data;
                }
                else
                    // No data!
                    return string.Empty;
            }

            catch (Exception ex)
            {
                // Failures come back through strError, not through ProcessError, and the return
                // value is empty. Callers must check strError to tell a failure apart from a blank
                // setting.
                strError = $"{MethodBase.GetCurrentMethod().Name}: {ex.Message}";
                return string.Empty;
            }
        }

        // RunInstallationRepair():
        // Runs the 'setup.exe' program to repair an installation
        // strWorkingDirectory = Example: C:\Users\<user>\Downloads\Setup\
        // ------------------------------------------------------------------------------------------------------------
        public static bool RunInstallationRepair(string strFileName, string strWorkingDirectory)
        {
            try
            {
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = strFileName;
                proc.StartInfo.WorkingDirectory = strWorkingDirectory;
                // The method does not wait for setup to finish. True means only that the process
                // started.
                proc.Start();
                return true;
            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                              MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
    }
}
