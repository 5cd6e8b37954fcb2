using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.ServiceModel;
using ShepherdsStaffCentral.SSWS;
using Microsoft.VisualBasic;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// The Shepherds Staff Central Web Tools interface allows users to interact with the Shepherds
    /// Staff Central WebTools website from the client Shepherds Staff program.  This interface
    /// is meant to perform various tasks that the client program may need or want to do on or with
    /// their data stored at the Shepherds Staff Central WebTools site.
    /// 
    /// Some features that are typically associated with this interface are as follows:
    /// - register a new customer account and product database
    /// - export data to post to Shepherds Staff Central
    /// - edit data in Shepherds Staff Central
    /// - download attendance and offering batches entered at WebTools
    /// - check the status of the customer's support contract and databases
    /// 
    /// </summary>
    /// <remarks></remarks>
    public class SS_WebTools : ShepherdsStaffCentral.ISSWebTools, IDisposable
    {

        #region Constants

        /// <summary>
        /// Program version of Shepherds Staff Central Web Tools interface
        /// </summary>
        public const string gucWebToolsProgramVersion = "VERSION 1.0";

        /// <summary>Base URL of the Shepherds Staff Central WebTools site</summary>
        public const string gucWebToolsURL_Production = "https://portal.example/";

        /// <summary>
        /// Same address that CreateSSWSProxy builds from gucWebToolsURL_Production plus
        /// "SSWebService.svc"; the proxy uses that built address, not this constant.
        /// </summary>
        private const string mucWebService = "https://portal.example/SSWebService.svc";

        /// <summary>
        /// Public copy of the same service address; the proxy is still built from
        /// gucWebToolsURL_Production.
        /// </summary>
        public const string gucSSWebService = "https://portal.example/SSWebService.svc";

        /// <summary>INI key of the WebTools site that the proxy is pointed at instead of the production one.</summary>
        private const string mucINIKey_WebToolsURL = "WebToolsURL=";

        /// <summary>List of all tables processed during a full web sync</summary>
        public const string gucWebToolsSyncAllData = "|EVENT|CONTRIBUTOR|EVENTENROLLEE|USERSECURITY|PERSON|PARISHINFO|CONTRIBUTIONFUND|WEBTOOLSDELETIONS|";

        /// <summary>
        /// These codes go into the IDType column of WebToolsDeletions. A deletion row is identified
        /// only by RecordID plus this code, so each code must stay distinct.
        /// </summary>
        public static string gucWTIDTypePerson = "P";
        public static string gucWTIDTypeContribFund = "CF";
        public static string gucWTIDTypeAttEvent = "AE";
        public static string gucWTIDTypeUserSecurity = "U";

        /// <summary>
        /// Stored as a byte to match the bytVersion parameter of the batch download calls.
        /// </summary>
        public static byte gbytWebToolsXMLVersion = 1;

        /// <summary>Returns the number of characters in an unformatted GUID</summary>
        public const byte gucGuidLengthUnformatted = 32;

        #endregion

        #region Flags

        /// <summary>
        /// The numeric values are what gets compared and passed as an int. Renumbering a member
        /// changes its meaning for anything that stores or sends the number.
        /// </summary>
        public enum WebToolsBatchQueryFlags : int
        {
            All = 0,         //  list all batches regardless of flags
            NotYetSyncd = 1, // list all batches that don't have a web sync date
            ReadyToSync = 2, // list all batches that are not yet closed
            NotReadyToSync = 3, // list all batches that don't have a web sync date
            Syncd = 4 // list all batches with a web sync date
        }

        /// <summary>
        /// Numbers 2, 8 and 13 to 19 are unused. The W_ properties below return these same numbers
        /// as short, so a change here must be matched there.
        /// </summary>
        public enum WebToolsReturnValues : int
        {
            Failed = 0, // Generic "did not work" value

            Success = 1, // Generic "it works!" value
            SupportActive = 3, //  Customer called and database called and support is active
            SupportExpired = 4, //  Customer called and database called, but support has expired

            // fixable errors (these values should probably cause some kind of popup/guidance to appear in the program so persons know how to fix the error)
            DatabaseAlreadyRegistered = 5, //  Customer called and database called, and database is already registered
            DatabaseNotFound = 6, //  Customer called but database not found
            DatabaseIsInactive = 7, //  Customer called and database is inactive
            SupportContractNotFound = 9, //  Customer called but no support contract was found
            CustomerAccountNotFound = 10, //  Customer called but no customer account was found
            TooManyActiveDatabases = 11, //  Customer has too many active databases

            // this is a significant problem that a persons can't fix and likely requires intervention by a member of the SSC support team
            DatabaseFoundUnderDifferentAccount = 12, // strArg[0] is a userfriendly message that indicates the web service didn't find the church under the current account but DID find it under a different account

            /// <summary>
            /// Returned when a batch list request finds no attendance batches.
            /// </summary>
            NoAttBatchesFound = 20,
            /// <summary>
            /// Returned when a batch list request finds no offering batches.
            /// </summary>
            NoOffBatchesFound = 21
        }

        /// <summary>
        /// Each W_CustomerAction_ property below returns the matching number from this enum.
        /// </summary>
        public enum WebToolsCustomerActivityActions : int
        {
            Undefined = 0,
            RequestUpgrade = 1, //  NOTE: These values match the table values in the SSCWebTools DB 
            RequestFeaturePack = 2,
            RequestTrial = 3
        }

        #endregion

        #region Variable Attributes


        /// <summary>
        /// Must be private to properly implement IDisposable interface
        /// </summary>
        private bool mbIsDisposed = false;

        /// <summary>
        /// Determines if the web service uses HTTP or HTTPS.  (Default is HTTPS)
        /// For production environment, must always be HTTPS.
        /// </summary>
        private bool mbUseHTTPS = true;

        #endregion

        #region Constructors and Destructor

        /// <summary>
        /// Instantiates the Shepherds Staff Central Web Tools interface class
        /// </summary>
        /// <remarks></remarks>
        public SS_WebTools()
        {
        }

        #endregion

        #region Public Procedures

        /// <summary>
        /// The GUID for the Shepherds Staff Central Web Tools service is a "web token" of 
        /// (currently) 16 characters formed by first 8 chars from the AccountKey, 
        /// followed by the first 8 chars of the church DatabaseKey.
        /// </summary>
        /// <remarks></remarks>
        public static string BuildWebToolsKey(string strAccountKey, string strDatabaseKey)
        {
            // Both keys must be exactly 32 characters, the unformatted GUID length in
            // gucGuidLengthUnformatted. A hyphenated or braced GUID (36 or 38 characters) gives an
            // empty key. A null key throws NullReferenceException, because nothing here catches
            // it.
            if ((strAccountKey.Length == 32) && (strDatabaseKey.Length == 32))
            {
                // The web token is always 16 characters. For example, an account key starting
                // "A1B2C3D4" and a database key starting "E5F6G7H8" give "A1B2C3D4E5F6G7H8".
                return strAccountKey.Substring(0, 8) + strDatabaseKey.Substring(0, 8);
            }
            else
            {
                // there's a problem; return an empty string
                return string.Empty;
            }
        }

        /// <summary>
        /// Funcion which throws together the Shepherds Staff Central WebTools URL based
        /// on the Account Key and Database Key.  You would need to use this procedure to
        /// either launch the WebTools service (and start the process of creating a new 
        /// church database) or if you simply want to bring up the WebTools site and 
        /// access existing church databases.
        /// </summary>
        /// <remarks></remarks>
        public static string BuildWebToolsURL(string strAccountKey, string strDatabaseKey)
        {
            // NOTE: When using Web Service, this procedure is really only used for testing
            // when manually accessing the website.
            return SS_WebTools.gucWebToolsURL_Production + "?key=" + BuildWebToolsKey(strAccountKey, strDatabaseKey);
        }

        /// <summary>
        /// This procedure looks through a string value for ampersands and then replaces them with the appropraite HTML special character &amp;
        /// </summary>
        /// <remarks></remarks>
        public static string FixAmpersandsInXML(string strXMLtemp)
        {
            // The two branches never both run. If any spaced " & " exists, only spaced ampersands
            // are escaped, so "A & B&C" becomes "A &amp; B&C". A null argument throws
            // NullReferenceException.
            if (strXMLtemp.Contains(" & "))
            {
                strXMLtemp = strXMLtemp.Replace(" & ", " &amp; ");
            }
            else if ((strXMLtemp.Contains("&")) && (!strXMLtemp.Contains("&amp;")))
            {
                // This runs only when no "&amp;" appears anywhere. "A&B" becomes "A&amp;B", but
                // "A&B &amp;C" is returned unchanged. Running the method twice on the same text
                // does not double-escape either form.
                strXMLtemp = strXMLtemp.Replace("&", "&amp;");
            }

            return strXMLtemp;
        }

        #region Generic Failure / Success values

        /// <summary>
        /// Returns a value of 0 (meaning "NO" or "false" or w/e we want to call the "bad" value...)
        /// Generic return value used when the method returns a failure status
        /// </summary>
        /// <remarks>
        /// </remarks>
        public short W_Failed
        {
            // Mirrors WebToolsReturnValues.Failed (0), which is also what every catch block in
            // this class returns.
            get { return (short)0; }
        }

        /// <summary>
        /// Returns a value of 1 (meaning "YES" or "true" or w/e we want to call the "good" value...)
        /// Generic return value used when the method returns a success status
        /// </summary>
        /// <remarks>
        /// Do not remove!!
        ///    This property tied-in to the Shepherds Staff Central Web Services and/or the 
        ///    supporting WebTools web application.  Removal may cause programmatic failures.
        /// </remarks>
        public short W_Success
        {
            // Mirrors WebToolsReturnValues.Success (1).
            get { return (short)1; }
        }

        /// <summary>
        /// Returns a value of 5.  This value is used when the database is associated with the account, but it appears has already been activated.
        /// </summary>
        /// <remarks>
        /// Do not remove!!
        ///    This property tied-in to the Shepherds Staff Central Web Services and/or the 
        ///    supporting WebTools web application.  Removal may cause programmatic failures.
        /// </remarks>
        public short W_DatabaseAlreadyRegistered
        {
            get { return (short)5; }
        }

        /// <summary>
        /// Returns a value of 3 . This value is used when the web service call is successful and the support contract on the account (specified in the input variables) is active.
        /// </summary>
        /// <remarks>
        /// Do not remove!!
        ///    This property tied-in to the Shepherds Staff Central Web Services and/or the 
        ///    supporting WebTools web application.  Removal may cause programmatic failures.
        /// </remarks>
        public short W_SupportActive
        {
            get { return (short)3; }
        }

        /// <summary>
        /// Returns a value of 4 . This value is used when the web service call is successful and the support contract on the account (specified in the input variables) is expired.
        /// </summary>
        /// <remarks>
        /// Do not remove!!
        ///    This property tied-in to the Shepherds Staff Central Web Services and/or the 
        ///    supporting WebTools web application.  Removal may cause programmatic failures.
        /// </remarks>
        public short W_SupportExpired
        {
            get { return (short)4; }
        }

        /// <summary>
        /// Returns a value of 9 . This value is used when the web service call is successful and the support contract on the account (specified in the input variables) does not exist.
        /// </summary>
        /// <remarks>
        /// Do not remove!!
        ///    This property tied-in to the Shepherds Staff Central Web Services and/or the 
        ///    supporting WebTools web application.  Removal may cause programmatic failures.
        /// </remarks>
        public short W_SupportContractNotFound
        {
            get { return (short)9; }
        }

        /// <summary>
        /// Returns a value of 10 . This value is used when the web service call is successful and the account and web token (based on the Shepherds Staff account and database keys) does not exist.
        /// </summary>
        /// <remarks>
        /// Do not remove!!
        ///    This property tied-in to the Shepherds Staff Central Web Services and/or the 
        ///    supporting WebTools web application.  Removal may cause programmatic failures.
        /// </remarks>
        public short W_CustomerAccountNotFound
        {
            get { return (short)10; }
        }

        /// <summary>
        /// Returns a value of 11 . This value is used when the web service call is successful but the client has too many active databases.
        /// </summary>
        /// <remarks>
        /// Do not remove!!
        ///    This property tied-in to the Shepherds Staff Central Web Services and/or the 
        ///    supporting WebTools web application.  Removal may cause programmatic failures.
        /// </remarks>
        public short W_TooManyActiveDatabases
        {
            get { return (short)11; }
        }

        /// <summary>
        /// Returns a value of 12 . This value is used when the web service finds the church at the strCustomerWebToken but the church is associated with another account
        /// </summary>
        /// <remarks>
        /// Do not remove!!
        ///    This property tied-in to the Shepherds Staff Central Web Services and/or the 
        ///    supporting WebTools web application.  Removal may cause programmatic failures.
        /// </remarks>
        public short W_DatabaseFoundUnderDifferentAccount
        {
            get { return (short)12; }
        }

        #endregion

        #region Activity/Trial/Feature/Training options

        /// <summary>
        /// These properties return the same numbers as WebToolsCustomerActivityActions, and the two
        /// must change together.
        /// </summary>
        public short W_CustomerAction_Undefined
        {
            get { return (short)0; }
        }

        public short W_CustomerAction_RequestUpgrade
        {
            get { return (short)1; }
        }

        public short W_CustomerAction_RequestFeaturePack
        {
            get { return (short)2; }
        }

        public short W_CustomerAction_RequestTrial
        {
            get { return (short)3; }
        }

        #endregion

        /// <summary>
        /// Returns the service's status code unchanged. Any client-side exception is reported as
        /// Failed with its text in strError.
        /// </summary>
        public int ActivateDatabase(string strCustomerWebToken, string strDatabaseWebToken, ref string strError)
        {
            try
            {

                // NOTE: You may have to modify the ssWSClient object to specify what 'Binding' and/or 'EndpointAddress' you want to use

                int intRetVal = (int)WebToolsReturnValues.Failed;
                // The using block disposes the WCF client after the single call. A fault during
                // the call or while closing the client lands in the catch, so callers see Failed
                // (0) and a message prefixed with this method's name.
                using (SSWS.SSWebServiceClient ssWSClient = CreateSSWSProxy())
                {
                    intRetVal = ssWSClient.ActivateDatabase(strCustomerWebToken, strDatabaseWebToken, ref strError);
                }
                return intRetVal;
            }
            catch (System.Exception ex)
            {
                // Any earlier text in strError, including text the service set before the fault,
                // is replaced.
                strError = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                return (int)WebToolsReturnValues.Failed;
            }
        }

        /// <summary>
        /// Passes intProductType and strVersionNumber through unchanged. On any exception it
        /// returns Failed.
        /// </summary>
        public int CanCustomerDownloadThisProductVersion(string strCTSAccountID, string strCustomerWebToken, int intProductType, string strVersionNumber, ref string strError)
        {
            try
            {

                // NOTE: You may have to modify the ssWSClient object to specify what 'Binding' and/or 'EndpointAddress' you want to use

                int intRetVal = (int)WebToolsReturnValues.Failed;
                using (SSWS.SSWebServiceClient ssWSClient = CreateSSWSProxy())
                {
                    intRetVal = ssWSClient.CanCustomerDownloadThisProductVersion(strCTSAccountID, strCustomerWebToken, intProductType, strVersionNumber, ref strError);
                }
                return intRetVal;
            }
            catch (System.Exception ex)
            {
                strError = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                return (int)WebToolsReturnValues.Failed;
            }
        }


        public int CheckDatabaseStatus(string strCustomerWebToken, string strDatabaseWebToken, ref bool bIsInactive, ref string strError)
        {
            try
            {
                int intRetVal = 0;
                using (SSWS.SSWebServiceClient ssWSClient = CreateSSWSProxy())
                {
                    intRetVal = ssWSClient.CheckDatabaseStatus(strCustomerWebToken, strDatabaseWebToken, ref bIsInactive, ref strError);
                }
                return intRetVal;
            }
            catch (System.Exception ex)
            {
                strError = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                // On failure the database is reported as active, so callers must check the return
                // value before trusting bIsInactive.
                bIsInactive = false;
                return 0;
            }

        }

        /// <summary>
        /// Besides the service call, this method installs the certificate callback, so it changes
        /// certificate handling for the whole process.
        /// </summary>
        public int CheckSupportContractStatus(string strCPHARAccount, string strCustomerWebToken, ref DateTime dteContractEndDate, ref string strError)
        {
            try
            {
                int intRetVal = 0;

                // ServerCertificateValidationCallback is a process-wide static on
                // ServicePointManager. Once this line runs, IsCerticateValid judges every later
                // HTTPS request in the application domain, including the calls made by the other
                // methods in this class and any other code. Before this method runs, the default
                // platform validation applies.
                System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(IsCerticateValid);
                using (SSWS.SSWebServiceClient ssWSClient = CreateSSWSProxy())
                {
                    intRetVal = ssWSClient.CheckSupportContractStatus(strCPHARAccount, strCustomerWebToken, ref dteContractEndDate, ref strError);
                }
                return intRetVal;
            }
            catch (System.Exception ex)
            {
                strError = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                // 1900-01-01 marks an unknown end date. Callers must test for it before comparing
                // the date against today.
                dteContractEndDate = new DateTime(1900, 1, 1); // this value basically means "I don't know"
                return 0;
            }
        }

        public int DeactivateDatabase(string strCustomerWebToken, string strDatabaseWebToken, ref string strError)
        {
            try
            {
                int intRetVal = 0;
                using (SSWS.SSWebServiceClient ssWSClient = CreateSSWSProxy())
                {
                    intRetVal = ssWSClient.DeactivateDatabase(strCustomerWebToken, strDatabaseWebToken, ref strError);
                }
                return intRetVal;
            }
            catch (System.Exception ex)
            {
                strError = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                return 0;
            }
        }

        /// <summary>
        /// Decides whether a server certificate is accepted. Any SslPolicyErrors value other than
        /// None is rejected at once, so every later test runs only on certificates that already
        /// passed the platform's chain and host-name checks. A subject match decides quietly. Any
        /// other certificate is put to the person, and their answer becomes the return value.
        /// </summary>
        private static bool IsCerticateValid(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // a certificate that fails the platform's chain or host-name validation is never accepted
            if (sslPolicyErrors != System.Net.Security.SslPolicyErrors.None)
            {
                // Returning false here ends the check, so the None comparisons in the tests below
                // are always true once reached.
                return false;
            }

            // check for RENVATRA before prompting
            if ((sslPolicyErrors == System.Net.Security.SslPolicyErrors.None) && certificate.Subject.ToString().ToUpper().Contains("O=Ixnenor Publishing House, L=Saint Louis, S=Missouri".ToUpper()))
            {
                return true;
            }

            // Both sides are upper-cased, so the match ignores case. Contains is a substring test,
            // so any subject that includes this text passes, whatever else the subject holds.
            if ((sslPolicyErrors == System.Net.Security.SslPolicyErrors.None) && certificate.Subject.ToString().ToUpper().Contains("CN=portal.example".ToUpper()))
            {
                return true;
            }

            // It was a valid cert but not RENVATRA, ask the person what to do
            return SS_Messaging.DisplaySanityCheckMsg("The certificate does not match Ixnenor Publishing House, as it is: " + certificate.Subject.ToString() + Environment.NewLine + Environment.NewLine + "Do you want to accept this certificate?", "Are you sure...?", MessageBoxDefaultButton.Button2);
        }

        public static bool IsWebToolsSyncRequired(in OleDbConnection cnn)
        {
            // This functions as an encapsulation that will return a true
            // if any records need to synced up with the database regardless of their type.
            // The likely use case for this method is to display a reminder that there are
            // records waiting to be synced up with WebTools

            try
            {
                bool bRetVal = false;
                // The caller must pass an already open connection; it is not opened or closed
                // here. The checks stop at the first table that reports a pending row, so the
                // order only changes how much work is done, never the result.
                using (OleDbCommand objCMD = new OleDbCommand("SELECT TOP 1 PersonID FROM " + SS_DB.T_People + " WHERE IsWebSyncRequired = True;", cnn))
                {   // If People didn't need a sync, the next would check Church Info
                    // An OLE DB connection can serve only one open data reader at a time. The
                    // reader is therefore closed before the command text is swapped and executed
                    // again.
                    OleDbDataReader drTemp = objCMD.ExecuteReader(CommandBehavior.SingleRow);
                    bRetVal = drTemp.HasRows;
                    if (!bRetVal)
                    {
                        objCMD.CommandText = "SELECT * FROM " + SS_DB.T_ChurchInfo + " WHERE IsContribWebSyncRequired = True;";
                        drTemp.Close();
                        drTemp = objCMD.ExecuteReader(CommandBehavior.SingleRow);
                        bRetVal = drTemp.HasRows;
                        if (!bRetVal)
                        {   // If Church Info didn't need a sync, the next would check Church Events and Attendance Events
                            // An event counts as pending when either the event itself or its
                            // enrollee list needs a sync, so enrollee changes alone also raise the
                            // reminder.
                            objCMD.CommandText = "SELECT TOP 1 EventID FROM " + SS_DB.T_AttendanceEvent + " WHERE IsWebSyncRequired = True OR IsEnrolleeWebSyncRequired = True;";
                            drTemp.Close();
                            drTemp = objCMD.ExecuteReader(CommandBehavior.SingleRow);
                            bRetVal = drTemp.HasRows;
                            if (!bRetVal)
                            {   // If Event info wasn't needing a sync, the next would check Church Funds
                                objCMD.CommandText = "SELECT TOP 1 FundID FROM ContributionFunds WHERE IsWebSyncRequired = True;";
                                drTemp.Close();
                                drTemp = objCMD.ExecuteReader(CommandBehavior.SingleRow);
                                bRetVal = drTemp.HasRows;
                                if (!bRetVal)
                                {
                                    objCMD.CommandText = "SELECT * FROM UserSecurity WHERE IsWebSyncRequired = True;";
                                    drTemp.Close();
                                    drTemp = objCMD.ExecuteReader(CommandBehavior.SingleRow);
                                    bRetVal = drTemp.HasRows;
                                    if (!bRetVal)
                                        // The last one was deleted records
                                    {
                                        objCMD.CommandText = "SELECT * FROM WebToolsDeletions WHERE IsWebSyncRequired = True;";
                                        drTemp.Close();
                                        drTemp = objCMD.ExecuteReader(CommandBehavior.SingleRow);
                                        bRetVal = drTemp.HasRows;
                                    }
                                }
                            }
                        }
                    }
                    drTemp.Close();
                }
                return bRetVal;
            }
            catch (System.Exception ex)
            {
                // After logging, the method returns false, so a failed check looks the same to
                // callers as "nothing to sync".
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        public static bool InsertWebToolsDeletionRecord(in OleDbConnection cnn, int intRecordID, string strIDType, OleDbTransaction trx = null)
        {
            try
            {
                // The record ID is an int, so its text is digits and an optional minus sign. Only
                // IDType goes through a parameter.
                using (OleDbCommand cmd = new OleDbCommand("INSERT INTO WebToolsDeletions (RecordID, IDType, IsWebSyncRequired) VALUES (" + intRecordID.ToString() + ", @IDType, True);", cnn, trx))
                {
                    // A null IDType is stored as an empty string rather than a database null.
                    cmd.Parameters.AddWithValue("@IDType", strIDType ?? string.Empty);
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        public static string GetVisitorParticipationCodes(in OleDbConnection cnn)
        {
            try
            {
                StringBuilder strBldrRetVal = new StringBuilder();
                string strDel = "(C)";

                // Visitor codes are the combo options of the user-defined visitors field.
                string strSQL = "SELECT * FROM " + SS_DB.T_ComboOption + " WHERE " + SS_DB.F_ComboOption_OptionID + " = " + SS_Project.Cls_Project.gintFieldID_UserDefinedVisitors.ToString() + ";";
                using (OleDbCommand objCMD = new OleDbCommand(strSQL, cnn))
                using (OleDbDataReader drGetVisitorPartipCodes = objCMD.ExecuteReader())
                {
                if (drGetVisitorPartipCodes.HasRows)
                {
                    while (drGetVisitorPartipCodes.Read())
                    {
                        // Only a CodeText of exactly "Y" marks a visitor code; the comparison is
                        // case-sensitive, so "y" is skipped.
                        if (drGetVisitorPartipCodes.ConvertNullToString(SS_DB.F_ComboOption_CodeText) == "Y")
                        {   // Is a Visitor Code
                            // Every code is followed by the "(C)" delimiter, including the last,
                            // so "Visitor" and "Guest" give "Visitor(C)Guest(C)".
                            strBldrRetVal.Append(drGetVisitorPartipCodes.ConvertNullToString(SS_DB.F_ComboOption_DisplayText) + strDel);
                        }
                    }
                }
                }

                // Returns an empty string when no code is flagged, and also after an error.
                return strBldrRetVal.ToString();
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns a bool rather than a status code. On an exception, the ref flags, end date and
        /// token keep whatever values they had before the call.
        /// </summary>
        public bool RegisterCustomerAccount(string strCPHARAccount, string strOrderOrInvoiceNumber, ref bool bSupportIsActive, ref bool bNoSupportContractFound, ref DateTime dteContractEndDate, ref string strCustomerWebToken, ref string strError)
        {
            try
            {
                bool bRetVal = false;
                using (SSWS.SSWebServiceClient ssWSClient = CreateSSWSProxy())
                {
                    bRetVal = ssWSClient.RegisterCustomerAccount(strCPHARAccount, strOrderOrInvoiceNumber, ref bSupportIsActive, ref bNoSupportContractFound, ref dteContractEndDate, ref strCustomerWebToken, ref strError);
                }
                return bRetVal;
            }
            catch (System.Exception ex)
            {
                strError = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// All five attendance type names are sent as given. On an exception the database token is
        /// emptied and Failed is returned.
        /// </summary>
        public int RegisterDatabase(string strCustomerWebToken, string strChurchDatabaseID, string strChurchName, string strChurchCity, string strChurchState, string strAttType1Name, string strAttType2Name, string strAttType3Name, string strAttType4Name, string strAttType5Name, ref string strDatabaseToken, ref string strError)
        {
            try
            {

                // NOTE: Modify the proxy client to set the apprpriate endpoints and bindings
                int intRetVal = 0;
                using (SSWS.SSWebServiceClient ssWSClient = CreateSSWSProxy())
                {
                    intRetVal = ssWSClient.RegisterDatabase(strCustomerWebToken, strChurchDatabaseID, strChurchName, strChurchCity, strChurchState, strAttType1Name, strAttType2Name, strAttType3Name, strAttType4Name, strAttType5Name, ref strDatabaseToken, ref strError);
                }
                return intRetVal;
            }
            catch (System.Exception ex)
            {
                strError = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                // The token is cleared on failure, so no half-registered token is kept.
                strDatabaseToken = "";
                return (int)WebToolsReturnValues.Failed;
            }
        }

        public static bool UpdateContributionsWebSyncFlag(in OleDbConnection cnn, bool bValue, OleDbTransaction trx = null)
        {
            try
            {
                // There is no WHERE clause, so the flag is set on every ChurchInfo row. Pass trx
                // when the connection has an open transaction. OleDbCommand refuses to execute on
                // a connection with a pending local transaction unless it is given that
                // transaction.
                using (OleDbCommand updCMD = new OleDbCommand("UPDATE " + SS_DB.T_ChurchInfo + " SET IsContribWebSyncRequired = @Value;", cnn, trx))
                {
                    updCMD.Parameters.AddWithValue("@Value", bValue);
                    updCMD.ExecuteNonQuery();
                }
                return true;
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Custom built procedure developed to quickly create a proxy client for use with the WCF endpoint
        /// </summary>
        /// <remarks></remarks>
        public SSWS.SSWebServiceClient CreateSSWSProxy()
        {
            // Any failure while building the binding or client returns null. The callers' using
            // blocks accept a null, and the service call then throws NullReferenceException, which
            // their catch turns into Failed.
            try
            {
                // Go ahead and define the necessary objects
                // The endpoint is built from gucWebToolsURL_Production, or from the site that the
                // INI names under WebToolsURL= (then over HTTP or HTTPS as that address says).
                // Editing mucWebService or gucSSWebService does not move the proxy.
                string strINIError = string.Empty;
                string strSiteURL = SS_System.ReadINIKeyAndValue(mucINIKey_WebToolsURL, ref strINIError).Trim();
                string gucWebServiceURL = (strSiteURL.Length > 0 ? strSiteURL : SS_WebTools.gucWebToolsURL_Production) + "SSWebService.svc";
                EndpointAddress ssWSEndpointAddress = new EndpointAddress(gucWebServiceURL);

                // Determine if the client is using HTTPS or HTTP
                if (strSiteURL.Length > 0 ? strSiteURL.StartsWith("https:", StringComparison.OrdinalIgnoreCase) : mbUseHTTPS)
                {
                    // The limit is in bytes. Any response over 250000 bytes is rejected by the
                    // binding, and the proxy call throws. Large batch or people XML must fit under
                    // this figure.
                    const int intMaxSize = 250000;
                    // Transport security works only with an https address, so the endpoint URL
                    // must keep its https scheme.
                    BasicHttpBinding webBinding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
                    // In buffered transfer mode WCF requires MaxBufferSize to equal
                    // MaxReceivedMessageSize. Change all three together or creating the binding
                    // fails.
                    webBinding.MaxReceivedMessageSize = intMaxSize;
                    webBinding.MaxBufferSize = intMaxSize;
                    webBinding.MaxBufferPoolSize = intMaxSize;
                    return new SSWebServiceClient(webBinding, ssWSEndpointAddress);
                }
                else
                {
                    // This branch uses the default 65536-byte message limit. Nothing in this class
                    // changes mbUseHTTPS, so the Transport branch above is the one taken.
                    return new SSWebServiceClient(new BasicHttpBinding(), ssWSEndpointAddress);
                }
            }
            catch (System.Exception)
            {
                // For this error, normally you would generate your own custom error screen and log the amount of details you were able to gather from this error
                return null;
            }
         }

        /// <summary>
        /// Uploads church information to the church's corresponding database at WebTools.
        /// The client program is responsible for taking the returned XML (returned in strXML by reference) and properly resetting
        /// their own database sync status based on the returned XML.
        /// </summary>
        /// <remarks></remarks>
        public int UpdateChurchInformation(ref string strXML, ref string strError)
        {
            try
            {
                // NOTE: Modify the proxy client to set the apprpriate endpoints and bindings
                int intRetVal = 0;
                using (SSWS.SSWebServiceClient ssWSClient = CreateSSWSProxy())
                {
                    intRetVal = ssWSClient.UpdateChurchInformation(ref strXML, ref strError);
                }
                return intRetVal;
            }
            catch (System.Exception ex)
            {
                strError = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                return (int)WebToolsReturnValues.Failed;
            }
        }

        /// <summary>
        /// Uploads attendance events to the church's corresponding database at WebTools.
        /// The client program is responsible for taking the returned XML (returned in strXML by reference) and properly resetting
        /// their own database sync status based on the returned XML.
        /// </summary>
        /// <remarks></remarks>
        public int UpdateAttendanceEvents(ref string strXML, ref string strError)
        {
            try
            {
                // NOTE: Modify the proxy client to set the apprpriate endpoints and bindings
                int intRetVal = 0;
                using (SSWS.SSWebServiceClient ssWSClient = CreateSSWSProxy())
                {
                    intRetVal = ssWSClient.UpdateAttendanceEvents(ref strXML, ref strError);
                }
                return intRetVal;
            }
            catch (System.Exception ex)
            {
                strError = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                return (int)WebToolsReturnValues.Failed;
            }
        }

        /// <summary>
        /// Uploads contribution funds to the church's corresponding database at WebTools.
        /// The client program is responsible for taking the returned XML (returned in strXML by reference) and properly resetting
        /// their own database sync status based on the returned XML.
        /// </summary>
        /// <remarks></remarks>
        public int UpdateContributionFunds(ref string strXML, ref string strError)
        {
            try
            {
                // NOTE: Modify the proxy client to set the apprpriate endpoints and bindings
                int intRetVal = 0;
                using (SSWS.SSWebServiceClient ssWSClient = CreateSSWSProxy())
                {
                    intRetVal = ssWSClient.UpdateContributionFunds(ref strXML, ref strError);
                }
                return intRetVal;
            }
            catch (System.Exception ex)
            {
                strError = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                return (int)WebToolsReturnValues.Failed;
            }
        }

        /// <summary>
        /// Updates event enrollees in the church's corresponding database at WebTools.
        /// The client program is responsible for taking the returned XML (returned in strXML by reference) and properly resetting
        /// their own database sync status based on the returned XML.
        /// </summary>
        /// <remarks></remarks>
        public int UpdateEventEnrollees(ref string strXML, ref string strError)
        {
            try
            {
                // NOTE: Modify the proxy client to set the apprpriate endpoints and bindings
                int intRetVal = 0;
                using (SSWS.SSWebServiceClient ssWSClient = CreateSSWSProxy())
                {
                    intRetVal = ssWSClient.UpdateEventEnrollees(ref strXML, ref strError);
                }
                return intRetVal;
            }
            catch (System.Exception ex)
            {
                strError = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                return (int)WebToolsReturnValues.Failed;
            }
        }
        /// <summary>
        /// Deletes of (useless) contribution records from the WebTools database, in preparation for the upload of a new batch of contributions.
        /// </summary>
        /// <remarks></remarks>
        public int DeleteContributorsForDatabase(string strDatabaseWebToken, ref string strError)
        {
            try
            {
                // NOTE: Modify the proxy client to set the apprpriate endpoints and bindings
                int intRetVal = 0;
                using (SSWS.SSWebServiceClient ssWSClient = CreateSSWSProxy())
                {
                    // The service removes the contributor rows for this database. A later
                    // UpdateContributors call then uploads the replacement set.
                    intRetVal = ssWSClient.DeleteContributorsForDatabase(strDatabaseWebToken, ref strError);
                }
                return intRetVal;
            }
            catch (System.Exception ex)
            {
                strError = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                return (int)WebToolsReturnValues.Failed;
            }
        }


        /// <summary>
        /// Updates contribution records in the corresponding church database at WebTools.
        /// The client program is responsible for taking the returned XML (returned in strXML by reference) and properly resetting
        /// their own database sync status based on the returned XML.
        /// </summary>
        /// <remarks></remarks>
        public int UpdateContributors(ref string strXML, ref string strError)
        {
            try
            {
                // NOTE: Modify the proxy client to set the apprpriate endpoints and bindings
                int intRetVal = 0;
                using (SSWS.SSWebServiceClient ssWSClient = CreateSSWSProxy())
                {
                    intRetVal = ssWSClient.UpdateContributors(ref strXML, ref strError);
                }
                return intRetVal;
            }
            catch (System.Exception ex)
            {
                strError = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                return (int)WebToolsReturnValues.Failed;
            }
        }

        /// <summary>
        /// Updates people records in the church's corresponding database at WebTools.
        /// The client program is responsible for taking the returned XML (returned in strXML by reference) and properly resetting
        /// their own database sync status based on the returned XML.
        /// </summary>
        /// <remarks></remarks>
        public int UpdatePeople( ref string strXML, ref string strError)
        {
            try
            {
                // NOTE: Modify the proxy client to set the apprpriate endpoints and bindings
                int intRetVal = 0;
                using (SSWS.SSWebServiceClient ssWSClient = CreateSSWSProxy())
                {
                    intRetVal = ssWSClient.UpdatePeople(ref strXML, ref strError);
                }
                return intRetVal;
            }
            catch (System.Exception ex)
            {
                strError = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                return (int)WebToolsReturnValues.Failed;
            }
        }

        /// <summary>
        /// Updates the list of user logins in the church's corresponding database at WebTools.
        /// The client program is responsible for taking the returned XML (returned in strXML by reference) and properly resetting
        /// their own database sync status based on the returned XML.
        /// </summary>
        /// <remarks></remarks>
        public int UpdateUserSecurity(ref string strXML, ref string strError)
        {
            try
            {
                // NOTE: Modify the proxy client to set the apprpriate endpoints and bindings
                int intRetVal = 0;
                using (SSWS.SSWebServiceClient ssWSClient = CreateSSWSProxy())
                {
                    intRetVal = ssWSClient.UpdateUserSecurity(ref strXML, ref strError);
                }
                return intRetVal;
            }
            catch (System.Exception ex)
            {
                strError = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                return (int)WebToolsReturnValues.Failed;
            }
        }

        /// <summary>
        /// Inserts a deletion record (which takes care of notifying the web
        /// service about what's being updated during the data sync up)
        /// </summary>
        /// <param name="intRecordID"></param>
        public static bool InsertWebToolsDeletionRecord(int intRecordID, string strIDType)
        {
            try
            {
                // This overload opens its own connection. The row is committed on its own, outside
                // any transaction the caller holds on another connection. If that transaction
                // later rolls back, this deletion row stays.
                using (System.Data.OleDb.OleDbConnection cnn = new System.Data.OleDb.OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                {
                    using (OleDbCommand cmdPerson = new OleDbCommand())
                    {
                        StringBuilder sbrSQL = new StringBuilder();
                        sbrSQL.Append("INSERT INTO WebToolsDeletions ([RecordID], [IDType], [IsWebSyncRequired]) ");
                        sbrSQL.Append("VALUES (@RecordID, @IDType, @IsWebSyncRequired);");

                        cmdPerson.CommandText = sbrSQL.ToString();
                        cnn.Open();
                        cmdPerson.Connection = cnn;
                        // OLE DB binds parameters by position, not by name. These three
                        // AddWithValue calls must stay in the same order as the placeholders in
                        // the VALUES list.
                        cmdPerson.Parameters.AddWithValue("@RecordID", intRecordID);
                        cmdPerson.Parameters.AddWithValue("@IDType", strIDType);
                        cmdPerson.Parameters.AddWithValue("@IsWebSyncRequired", true);
                        cmdPerson.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Updates web tools for people or contribution/attendance info that has been deleted in the local database.
        /// The client program is responsible for taking the returned XML (returned in strXML by reference) and properly resetting
        /// their own database sync status based on the returned XML.
        /// </summary>
        /// <remarks></remarks>
        public int ProcessRecordDeletions(ref string strXML, ref string strError)
        {
            try
            {
                // NOTE: Modify the proxy client to set the apprpriate endpoints and bindings
                int intRetVal = 0;
                using (SSWS.SSWebServiceClient ssWSClient = CreateSSWSProxy())
                {
                    // The XML sent here is expected to describe rows queued in WebToolsDeletions.
                    // The reply in strXML drives the clearing of their IsWebSyncRequired flags.
                    intRetVal = ssWSClient.ProcessRecordDeletions(ref strXML,  ref strError);
                }
                return intRetVal;
            }
            catch (System.Exception ex)
            {
                strError = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                return (int)WebToolsReturnValues.Failed;
            }
        }



        /// <summary>
        /// Shows the WebTools send dialog, which uploads the requested tables to WebTools,
        /// and returns a summary of the results for each table processed.
        /// </summary>
        /// <param name="strDBWebToken">The database web token</param>
        /// <param name="sTables2Process">The string showing the list of tables to process</param>
        /// <returns>For each table, its name, number of records processed, success flag and messages separated by '&amp;', each table ending with a tab; or "Invalid GUID"</returns>
        /// <remarks></remarks>
        public string SendShepherdsStaffDataToWebTools(string strDBWebToken, string sTables2Process, string strDLL, string strVisitorParticpationCodes, string xmlLocation, byte bDebuggingFlag)
        {
            string sRetValue = "";
            // An empty token skips the dialog and returns "Invalid GUID". A null token throws
            // NullReferenceException, since it is not caught here.
            if (strDBWebToken.Length > 0)
            { // then has GUID 
                using (frmWebToolsSend objWebToolsSend = new frmWebToolsSend(strDBWebToken, sTables2Process, strDLL, strVisitorParticpationCodes, xmlLocation, bDebuggingFlag))
                {
                    // ShowDialog blocks until the send form closes. The form's table results are
                    // read only after that, while the form is still undisposed.
                    objWebToolsSend.ShowDialog();

                    foreach (KeyValuePair<string, frmWebToolsSend.clsTable> pair in objWebToolsSend.dctTables)
                    {
                        // Each table adds "name&count&success&messages" followed by a tab, and the
                        // success flag prints as True or False. For example, PERSON with 12 rows
                        // gives "PERSON&12&True&" plus its messages and a tab.
                        sRetValue = sRetValue + pair.Value.sTableName + "&" +
                                                pair.Value.iNumbOfRecordsProcessed + "&" +
                                                pair.Value.bSuccessInExporting + "&" +
                                                pair.Value.sProcessingMessages + "\t";

                    }
                }
            }
            else
            {
                sRetValue = "Invalid GUID";
            }
            return sRetValue;
        }

        /// <summary>
        /// Sets the attendance batch sync date in the database.
        /// Batch level status is only used to help desk support customers, it really isn't used in any crucial way during the web sync process.
        /// </summary>
        /// <remarks></remarks>
        public int SetAttendanceBatchSyncDate(string strDatabaseWebToken, int intWebBatchID, DateTime dteSyncDateTime, ref string strError)
        {
            try
            {
                // NOTE: Modify the proxy client to set the apprpriate endpoints and bindings
                int intRetVal = 0;
                using (SSWS.SSWebServiceClient ssWSClient = CreateSSWSProxy())
                {
                    // The batch sync date only records when the batch was synced, so a failure
                    // here does not undo the downloaded batch.
                    intRetVal = ssWSClient.SetAttendanceBatchSyncDate(strDatabaseWebToken, intWebBatchID, dteSyncDateTime, ref strError);
                }
                return intRetVal;
            }
            catch (System.Exception ex)
            {
                strError = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                return (int)WebToolsReturnValues.Failed;
            }
        }

        /// <summary>
        /// Sets the offering batch sync date in the database.
        /// Batch level status is only used to help desk support customers, it really isn't used in any crucial way during the web sync process.
        /// </summary>
        /// <remarks></remarks>
        public int SetOfferingBatchSyncDate(string strDatabaseWebToken, int intWebBatchID, DateTime dteSyncDateTime, ref string strError)
        {
            try
            {
                // NOTE: Modify the proxy client to set the apprpriate endpoints and bindings
                int intRetVal = 0;
                using (SSWS.SSWebServiceClient ssWSClient = CreateSSWSProxy())
                {
                    intRetVal = ssWSClient.SetOfferingBatchSyncDate(strDatabaseWebToken, intWebBatchID, dteSyncDateTime, ref strError);
                }
                return intRetVal;
            }
            catch (System.Exception ex)
            {
                strError = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                return (int)WebToolsReturnValues.Failed;
            }
        }
        /// <summary>
        /// Downloads the list of attendance batches stored in WebTools
        /// </summary>
        /// <remarks></remarks>
        public int GetAttendanceBatchListXML(byte bytVersion, string strChurchDatabaseToken, int intWhichBatches, ref string strXML, ref string strError)
        {
            try
            {
                // NOTE: Modify the proxy client to set the apprpriate endpoints and bindings
                int intRetVal = 0;

                using (SSWS.SSWebServiceClient ssWSClient = CreateSSWSProxy())
                {
                    // intWhichBatches takes the numbers of WebToolsBatchQueryFlags, and bytVersion
                    // selects the XML layout of the reply.
                    intRetVal = ssWSClient.GetAttendanceBatchListXML(bytVersion, strChurchDatabaseToken, intWhichBatches, ref strXML, ref strError);
                }
                return intRetVal;
            }
            catch (System.Exception ex)
            {
                strError = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                return (int)WebToolsReturnValues.Failed;
            }
        }

        /// <summary>
        /// Downloads new attendance batches stored in WebTools back into the local database
        /// </summary>
        /// <remarks></remarks>
        public int GetAttendanceBatchDetailXML(byte bytVersion, string strChurchDatabaseToken, int intWebBatchID, ref string strXML, ref string strError)
        {
            try
            {
                // NOTE: Modify the proxy client to set the apprpriate endpoints and bindings
                int intRetVal = 0;

                using (SSWS.SSWebServiceClient ssWSClient = CreateSSWSProxy())
                {
                    // intWebBatchID must be a batch ID from the list call. The detail comes back
                    // in strXML.
                    intRetVal = ssWSClient.GetAttendanceBatchDetailXML(bytVersion, strChurchDatabaseToken, intWebBatchID, ref strXML, ref strError);
                }
                return intRetVal;
            }
            catch (System.Exception ex)
            {
                strError = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                return (int)WebToolsReturnValues.Failed;
            }
        }

        /// <summary>
        /// Downloads the list of contribution batches stored in WebTools
        /// </summary>
        /// <remarks></remarks>
        public int GetOfferingBatchListXML(byte bytVersion, string strChurchDatabaseToken, int intWhichBatches, ref string strXML, ref string strError)
        {
            try
            {
                // NOTE: Modify the proxy client to set the apprpriate endpoints and bindings
                int intRetVal = 0;

                using (SSWS.SSWebServiceClient ssWSClient = CreateSSWSProxy())
                {
                    intRetVal = ssWSClient.GetOfferingBatchListXML(bytVersion, strChurchDatabaseToken, intWhichBatches, ref strXML, ref strError);
                }
                return intRetVal;
            }
            catch (System.Exception ex)
            {
                strError = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                return (int)WebToolsReturnValues.Failed;
            }
        }

        /// <summary>
        /// Downloads new contribution batches stored in WebTools back into the local database
        /// </summary>
        /// <remarks></remarks>
        public int GetOfferingBatchDetailXML(byte bytVersion, string strChurchDatabaseToken, int intWebBatchID, ref string strXML, ref string strError)
        {
            try
            {
                // NOTE: Modify the proxy client to set the apprpriate endpoints and bindings
                int intRetVal = 0;

                using (SSWS.SSWebServiceClient ssWSClient = CreateSSWSProxy())
                {
                    intRetVal = ssWSClient.GetOfferingBatchDetailXML(bytVersion, strChurchDatabaseToken, intWebBatchID, ref strXML, ref strError);
                }
                return intRetVal;
            }
            catch (System.Exception ex)
            {
                strError = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
                return (int)WebToolsReturnValues.Failed;
            }
        }
        #endregion

        #region Destructor and IDisposable implementation

        /// <summary>
        /// A standard method that repeatedly is found with each class
        /// </summary>
        /// <remarks></remarks>
        public void Dispose()
        {
            // This class holds no unmanaged resources or live proxies, so disposal only sets the
            // flag. SuppressFinalize skips the finalizer once Dispose has run.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The worker DISPOSE procedure required by the IDisposable interface.
        /// </summary>
        /// <param name="bDisposing"> Flag to indicate if the garbage collector is still processing the object's assets.</param>
        /// <remarks></remarks>
        protected virtual void Dispose(bool bDisposing)
        {
            // The guard makes repeated Dispose calls harmless.
            if (!this.mbIsDisposed)
            {
                this.mbIsDisposed = true;
            }
        }

        /// <summary>
        /// A standard method that repeatedly is found with each class.  Called at the death of the object.
        /// </summary>
        /// <remarks></remarks>
        ~SS_WebTools()
        {
            // The finalizer passes false, so a subclass override must not touch other managed
            // objects on that path.
            Dispose(false);
        }

        #endregion

    }

}
