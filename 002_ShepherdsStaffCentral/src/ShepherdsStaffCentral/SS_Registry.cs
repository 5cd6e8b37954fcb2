/*
 * Finds where applications are installed by reading Windows registry keys: the App Paths entries
 * for Excel, Word, Outlook, Internet Explorer and Acrobat Reader, plus the current user's default
 * browser. Each lookup opens its key read-only and builds a full executable path from the key's
 * Path value or command. A lookup returns an empty string when its key is absent or an exception
 * occurs, and exceptions are passed to SS_ErrorHandling.ProcessError. The default-browser lookup
 * falls back to the Internet Explorer lookup whenever a step fails. A separate pair of methods
 * prints the names of the local machine's top-level subkeys to the console.
 */
namespace ShepherdsStaffCentral
{
    using System;
    using Microsoft.Win32;

    /// <summary> SS_Registry code file. </summary>
    public static class SS_Registry
    {
        /// <summary> Registry Get Excel App Path method. </summary>
        public static string Registry_GetExcelAppPath()
        {
            try
            {
                string strExcel;

                // OpenSubKey returns null when the App Paths entry is absent, and the using block
                // disposes the key after the return inside it.
                using (RegistryKey rk =
                    Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\Excel.exe",
                    false))
                {
                    //* A missing key raises the "not installed" message below.
                    if (!rk.Equals(null))
                    {
                        // The Path value is appended with no separator, so the result is a full
                        // path only when the stored value ends in a backslash; a missing Path
                        // value casts to null and leaves just the executable name.
                        strExcel = (string)rk.GetValue("Path") + "Excel.exe";
                    }
                    else
                    {
                        strExcel = string.Empty;
                    }

                    return strExcel;
                }
            }
            catch (Exception ex)
            {
                // A null-reference message, as raised when the key is absent, becomes a prompt to
                // install Excel instead of a logged error; every other exception goes to the
                // shared error handler, and the caller gets an empty string either way.
                if (ex.Message.Contains("Object reference not set"))
                {
                    SS_Messaging.DisplayMsg("Please make sure that Microsoft Excel is installed on this computer.", "Microsoft Excel not found...");
                }
                else
                {
                    SS_ErrorHandling.ProcessError(ex, string.Empty,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        0, string.Empty);
                }
                return string.Empty;
            }
        }

        /// <summary> Registry Get Word App Path method. </summary>
        public static string Registry_GetWordAppPath()
        {
            try
            {
                string strWord;

                using (RegistryKey rk =
                    Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\Winword.exe",
                    false))
                {
                    // The null test here calls no method on the key, so a missing Word entry
                    // yields an empty string with no error reported.
                    if (!object.Equals(rk, null))
                    {
                        strWord = (string)rk.GetValue("Path") + "Winword.exe";
                    }
                    else
                    {
                        strWord = string.Empty;
                    }

                    return strWord;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty,
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    0, string.Empty);
                return string.Empty;
            }
        }

        /// <summary> Registry Get Outlook App Path method. </summary>
        public static string Registry_GetOutlookAppPath()
        {
            try
            {
                string strOutlook;

                using (RegistryKey rk =
                    Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\OUTLOOK.EXE",
                    false))
                {
                    // Same pattern as the Word lookup: a missing key gives an empty string, and
                    // the Path value is joined to the executable name without a separator.
                    if (!object.Equals(rk, null))
                    {
                        strOutlook = (string)rk.GetValue("Path") + "OUTLOOK.EXE";
                    }
                    else
                    {
                        strOutlook = string.Empty;
                    }

                    return strOutlook;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty,
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    0, string.Empty);
                return string.Empty;
            }
        }

        /// <summary> Registry Get Internet Explorer App Path method. </summary>
        public static string Registry_GetIEExplorerAppPath()
        {
            try
            {
                string strExplorer = string.Empty;

                using (RegistryKey rk =
                    Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\IEXPLORE.EXE", false))
                {
                    // A missing Path value casts to null, so Replace throws and the catch returns
                    // an empty string; Replace removes every semicolon, not only a trailing one.
                    if (!object.Equals(rk, null))
                    {
                        //* Strip off trailing Semi-Colon. 

                        strExplorer = ((string)rk.GetValue("Path")).Replace(";", "");

                        // For a Path of C:\Program Files\Internet Explorer; these steps give
                        // C:\Program Files\Internet Explorer\IEXPLORE.EXE, and a value already
                        // ending in a backslash gets no second one.
                        if (!strExplorer.EndsWith(@"\"))
                        {
                            strExplorer += @"\";
                        }

                        strExplorer += "IEXPLORE.EXE";

                    } //* NO else required. 
                }

                // When the key is missing, strExplorer keeps its empty starting value.
                return strExplorer;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty,
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    0, string.Empty);
                return string.Empty;
            }
        }

        /// <summary> Registry Get Default Browser Path method. </summary>
        public static string Registry_GetDefaultBrowserPath()
        {
            try
            {
                string strDefaultBrowserPath = string.Empty;

                // The per-user http association names the chosen browser by its ProgID; a missing
                // key, ProgID or open command below each falls back to the Internet Explorer
                // lookup, which may itself return an empty string.
                using (RegistryKey key =
                    Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\http\UserChoice", false))
                {
                    if (key == null)
                    {
                        strDefaultBrowserPath = Registry_GetIEExplorerAppPath();
                    }
                    else
                    {
                        Object objBrowserName = key.GetValue("Progid");

                        if (objBrowserName == null)
                        {
                            strDefaultBrowserPath = Registry_GetIEExplorerAppPath();
                        }
                        else
                        {
                            // The ProgID's shell\open\command key under HKEY_CLASSES_ROOT holds
                            // the command line used to launch the browser, read through its
                            // default value.
                            string strBrowserFilePath = objBrowserName.ToString() + @"\shell\open\command";

                            using (RegistryKey keyPath2Browser = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(strBrowserFilePath))
                            {
                                if (keyPath2Browser == null)
                                {
                                    strDefaultBrowserPath = Registry_GetIEExplorerAppPath();
                                }
                                else
                                {
                                    //* Trim parameters.
                                    strDefaultBrowserPath = keyPath2Browser.GetValue(null).ToString().ToLower().Replace("\"", "");

                                    // A command such as "C:\Apps\Browser.exe" -url "%1" becomes
                                    // c:\apps\browser.exe -url %1 after lowering and removing
                                    // quotes, and cutting after the last .exe leaves
                                    // c:\apps\browser.exe. With no .exe at all, LastIndexOf gives
                                    // -1, so only the first three characters are kept, or a
                                    // shorter string throws.
                                    if (!strDefaultBrowserPath.EndsWith(".exe"))
                                    {
                                        strDefaultBrowserPath = strDefaultBrowserPath.Substring(0, strDefaultBrowserPath.LastIndexOf(".exe", StringComparison.Ordinal) + ".exe".Length);
                                    }

                                    // Reached only when no .exe survives the cut; a browser path
                                    // found here is lowercase, while the fallback keeps the
                                    // registry's casing.
                                    if (!strDefaultBrowserPath.EndsWith(".exe"))
                                    {
                                        strDefaultBrowserPath = Registry_GetIEExplorerAppPath();
                                    }
                                }
                            }
                        }
                    }
                }

                return strDefaultBrowserPath;
            }
            catch (Exception ex)
            {
                // A command key with no default value makes ToString throw, which also ends here
                // with an empty string.
                SS_ErrorHandling.ProcessError(ex, string.Empty,
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    0, string.Empty);

                return string.Empty;
            }
        }

        /// <summary> Registry Get Adobe Acrobat Reader Path method. </summary>
        public static string Registry_GetAdobeAcrobatReaderPath()
        {
            try
            {
                string strAdobeAcrobatReader;

                using (RegistryKey rk =
                    Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\AcroRd32.exe",
                    false))
                {
                    // Same pattern as the Word lookup, returning the Path value joined to
                    // AcroRd32.exe or an empty string.
                    if (!object.Equals(rk, null))
                    {
                        strAdobeAcrobatReader = (string)rk.GetValue("Path") + "AcroRd32.exe";
                    }
                    else
                    {
                        strAdobeAcrobatReader = string.Empty;
                    }

                    return strAdobeAcrobatReader;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty,
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    0, string.Empty);
                return string.Empty;
            }
        }

        /// <summary> Registry Print Local Machine Keys method. </summary>
        public static void Registry_PrintLocalMachineKeys()
        {
            try
            {
                // The using block disposes the Registry.LocalMachine root key object once printing
                // ends.
                using (RegistryKey registryKey = Registry.LocalMachine)
                {
                    Registry_PrintKeys(registryKey);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty,
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    0, string.Empty);
            }
        }

        /// <summary> Registry Print Keys method. </summary>
        static void Registry_PrintKeys(RegistryKey rkey)
        {
            // Retrieve all the subkeys for the specified key.
            string[] nameOfKeys = rkey.GetSubKeyNames();

            // Only the immediate subkey names are written, with no values and no recursion into
            // deeper keys.
            Console.WriteLine("Subkeys of " + rkey.Name);
            Console.WriteLine("-----------------------------------------------");

            foreach (String keyName in nameOfKeys)
                Console.WriteLine(keyName);
        }
    }
}
