using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ServiceModel;
using System.CodeDom.Compiler;

namespace ShepherdsStaffCentral.SSWS
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]

    // Summary:
    //     Provides a strongly typed proxy for custom service contract interfaces. 
    public class SSWebServiceClient : System.ServiceModel.ClientBase<ISSWebService>, ISSWebService
    {
        /// <summary>
        /// When this constructor is used, the endpoint name is the name of the first endpoint found in the ServiceModel client configuration section which lists ISSWebService as its contract service,
        /// or if no endpoint is found, it is the first endpoint's name in that section. This constructor
        /// is exactly equivalent to this constructor call: SWebServiceClient(typeof(ISSWebService).FullName)
        /// </summary>
        public SSWebServiceClient()
            : base()
        {
        }

        /// <summary>
        /// Initializes an instance of a SSWebServiceClient class. The specified endpoint
        /// name is used in the same way ClientBase`1 uses it.
        /// </summary>
        /// <param name="endpointConfigurationName">Endpoint Name</param>
        public SSWebServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName) { }

        /// <summary>
        /// Initializes an instance of a SSWebServiceClient class. The specified endpoint
        /// name is used in the same way ClientBase`1 uses it. The specified remote address
        /// is used in the same way ClientBase`1 uses it.
        /// </summary>
        /// <param name="endpointConfigurationName">Endpoint Name</param>
        /// <param name="remoteAddress">Remote Address</param>
        public SSWebServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress) { }

        /// <summary>
        /// Initializes an instance of a SSWebServiceClient class. The specified endpoint
        /// name is used in the same way ClientBase`1 uses it. The specified remote address
        /// is used in the same way ClientBase`1 uses it.
        /// </summary>
        /// <param name="endpointConfigurationName">Endpoint Name</param>
        /// <param name="remoteAddress">Remote Address</param>
        public SSWebServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        { }

        /// <summary>
        /// Initializes an instance of a SSWebServiceClient class. The specified endpoint
        /// name is used in the same way ClientBase`1 uses it. The specified remote address
        /// is used in the same way ClientBase`1 uses it.
        /// </summary>
        /// <param name="binding">Binding</param>
        /// <param name="remoteAddress">Remote Address</param>
        public SSWebServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress) { }

        /// <summary>
        /// Returns the current SSWebSerivce's version number
        /// </summary>
        public string GetWebServiceVersion()
        {
            return Channel.GetWebServiceVersion();
        }

        /// <summary>
        /// For the specified product type, this retrieves the most recent product version and service pack version from the web site.
        /// </summary>
        /// <param name="strProductType">
        /// Specifies which product type is being requested.  SSClient.SSC_PROD_TYPE_ constants contains all of the possible product codes, except for SSAAS_PROD_TYPE_VIEWER, which is reserved for Shepherd's Staff Viewer.
        /// </param>
        /// <param name="strLatestProductVersion">
        /// The method will retrieve the latest product version found in the current product version numbering structure in the product catalog. (eg "2.3.7")
        /// This value will be blank if a failure occurs, such as the product type can't be found in the product catalog.
        /// </param>
        /// <param name="strLatestServicePackVersion">
        /// The method will retrieve the latest service pack version found in the current service pack version numbering structure in the product catalog.
        /// If there are no service packs in the product catalog for the specified product type, this parameter will return 0.
        /// </param>
        /// <param name="strError">
        /// When the function returns false, you should display the strError parameter to the user.
        /// </param>
        /// <returns>
        /// True/False indicates whether the request was successful or a failure occurred.
        /// </returns>
        public bool GetCurrentProductVersionAndServicePack(string strProductType, ref string strLatestProductVersion, ref string strLatestServicePackVersion, ref string strError)
        {
            return Channel.GetCurrentProductVersionAndServicePack(strProductType, ref strLatestProductVersion, ref strLatestServicePackVersion, ref strError);
        }

        /// <summary>
        /// Returns the latest product and feature pack version in the current customer's version structure. (eg Returns "2.3.7.3" if the customer's product version is "2.3.7.*").
        /// </summary>
        /// <param name="strProductType">
        /// Specifies which product type is being requested.  SSAAS_PROD_TYPE_ constants contains all of the possible product codes.
        /// </param>
        /// <param name="strCustomerProductVersion">
        /// The method uses this version number to find the latest version in this customer's product version numbering structure. (eg If a customer is on "2.3.7.*", the method will return "2.3.7.3" )
        /// </param>
        /// <param name="strLatestProductVersion">
        /// The method returns the customer's latest product and feature pack version in this product version numbering structure in the product catalog. (eg "2.3.7.3")
        /// This value will be blank if a failure occurs, such as the product type can't be found in the product catalog.
        /// </param>
        /// <param name="strLatestFeaturePackVersion">
        /// The method returns the customer's latest feature pack version in this customer's product version numbering structure in the product catalog.
        /// If there are no feature packs in the product catalog for the customer's product version, this parameter will return "*".
        /// </param>
        /// <param name="strError">
        /// When the function returns false, you should display the strError parameter to the user.
        /// </param>
        /// <returns>
        /// True/False indicates whether the request was successful or a failure occurred.
        /// </returns>
        public bool GetCurrentProductVersionAndFeaturePack(string strProductType, string strCustomerProductVersion, ref string strLatestProductVersion, ref string strLatestFeaturePackVersion, ref string strError)
        {
            return Channel.GetCurrentProductVersionAndFeaturePack(strProductType, strCustomerProductVersion, ref strLatestProductVersion, ref strLatestFeaturePackVersion, ref strError);
        }

        /// <summary>
        /// Inserts a record into our error database.
        /// </summary>
        /// <param name="strCustomerWebToken">
        /// The customer's WebToken that we assigned them.  Can be an empty string if the customer does not have this information.
        /// </param>
        /// <param name="strChurchDatabaseToken">
        /// The church database's WebToken that we assigned them.  Can be an empty string if the customer does not have this information.
        /// </param>
        /// <param name="strServicePackVersion">
        /// If the product has a service pack installed, this is its version number.  Can be an empty string if the application doesn't have a service pack installed.
        /// </param>
        /// <param name="dteErrorDate">
        /// The date-time that the error was logged in the viewer.
        /// </param>
        /// <param name="strErrorNumber">
        /// The error number of the error the viewer logged.  Can be an empty string if the error logged didn't have an Err.Number.
        /// </param>
        /// <param name="strErrorText">
        /// What the viewer logged for the error.  This should never be an empty string or null
        /// </param>
        /// <param name="intErrorLine">
        /// The Err.Line number of the error the viewer logged.  Can be zero if it wasn't a VB error (JavaScript).
        /// </param>
        /// <param name="strRoutineName">
        /// The routine that the error was in when viewer logged it.  If the error was in the CodeBase information, then this can be the CodeBase link number
        /// </param>
        /// <param name="strErrorModule">
        /// The file name that contained the error.
        /// </param>
        /// <param name="strModuleVersion">
        /// If the error was thrown by a certificate, this would contain the Version element from the certificate.
        /// </param>
        /// <param name="intProductEdition">
        /// The Edition element from the certificate that contained the error.
        /// </param>
        /// <param name="strUserID">
        /// The ID of the user that logged into the application when the error was logged.
        /// </param>
        /// <param name="strMachineName">
        /// The PC's network name that the application was running on when the error occurred.
        /// </param>
        /// <param name="strExtraData">
        /// This is any extra information that needs to tfailure to be recorded about the error.
        /// </param>
        /// <param name="strError">
        /// When the function returns false, you should display the strError parameter to the user.
        /// </param>
        /// <returns>
        /// True/False indicates whether the request was successful or a failure occurred.
        /// </returns>
        public bool InsertErrorReport(string strCustomerWebToken, string strChurchDatabaseToken, string strServicePackVersion, System.DateTime dteErrorDate, string strErrorNumber, string strErrorText, int intErrorLine, string strRoutineName, string strErrorModule, string strModuleVersion, int intProductEdition, string strUserID, string strMachineName, string strExtraData, ref string strError)
        {
            return Channel.InsertErrorReport(strCustomerWebToken, strChurchDatabaseToken, strServicePackVersion, dteErrorDate, strErrorNumber, strErrorText, intErrorLine, strRoutineName, strErrorModule, strModuleVersion, intProductEdition, strUserID, strMachineName, strExtraData, ref strError);
        }

        /// <summary>
        /// Inserts a record into our ss_Errors table, checks for previous fixes, and submits the error to Bugzilla (if needed).
        /// </summary>
        /// <param name="strChurchDatabaseGuid">
        /// The GUID from the ss_Databases table.
        /// </param>
        /// <param name="strUserID">
        /// The current logged in user's ID.
        /// </param>
        /// <param name="strProductVersion">
        /// This will be for the nav entry point only.  It will only have the nav version (eg "1.2.3.0" for SSW, for example).
        /// </param>
        /// <param name="intProductEdition">
        /// What product type this error occurred in (eg SSSSW_PROD_TYPE_CENTRAL, SSWIN_PROD_TYPE_CENTRAL)
        /// </param>
        /// <param name="dteErrorDateTime">
        /// When the error occurred
        /// </param>
        /// <param name="strErrorNumber">
        /// The error number (eg "91" for "Object reference not set to an instance of an object).
        /// </param>
        /// <param name="strErrorText">
        /// The additional error text (eg "Object reference not set to an instance of an object - frmWIN_Solar+Load_Click")
        /// </param>
        /// <param name="strCodeBase">
        /// This will be something like SS.Windows or SS.Web.Resources, or SS.WS, or WinLink.
        /// Note:  This can be an informational CodeBase for an error message that isn't an actual VB crash (eg "Invalid Diskette Format", "Invalid Database").
        /// </param>
        /// <param name="strCodeBaseVersion">
        /// The assembly version that contains that error.
        /// </param>
        /// <param name="strRoutineLocation">
        /// This will be the routine that the error occurred in (eg "Click", "Load").
        /// Note:  This will be blank if the strCodeBase is "SS.Web.Resources" or "SS.WS"
        /// </param>
        /// <param name="strRoutineName">
        /// The routine that you want documented (eg "frmWIN_Solar+Load_Click").
        /// Note:  This will be blank if the strCodeBase is "SS.Web.Resources" or "SS.WS"
        /// </param>
        /// <param name="intTraceNumber">
        /// The error_trace_# that you want documented (eg 12)
        /// </param>
        /// <param name="strExtraData">
        /// Extra information for identify the error even greater
        /// </param>
        /// <param name="strMachineName">
        /// The machine name the user was running on
        /// </param>
        /// <param name="strWindowsVersion">
        /// What version of Windows the user is running (eg "Windows 10, 64-bit")
        /// </param>
        /// <param name="bIs64Bit">
        /// Is the user running the 64-bit version of the product
        /// </param>
        /// <param name="strVersionWithFix">
        /// When the function returns true, and the strVersionWithFix isn't blank, then a solution has been found.
        ///    NOTE:  You may have to update strCodeBaseVersion to match the strVersionWithFix string, because
        ///            the strCodeBaseVersion string is TruncatedAssemblyVersionString (eg 1.2.0.0), but
        ///            the SS_Bugzilla table (which this method references) only stores numbers without ".0" on the end
        ///            (eg 1.2.0)
        /// </param>
        /// <param name="strError">
        /// When the function returns false, you should display the strError parameter to the user.
        /// </param>
        /// <returns>
        /// Returns true for a successful request.
        /// </returns>
        public bool InsertSSError(string strChurchDatabaseGuid, string strUserID, string strProductVersion, int intProductEdition, System.DateTime dteErrorDateTime, string strErrorNumber, string strErrorText, string strCodeBase, string strCodeBaseVersion, string strRoutineLocation, string strRoutineName, int intTraceNumber, string strExtraData, string strMachineName, string strWindowsVersion, bool bIs64Bit, ref string strVersionWithFix, ref string strError)
        {
            return Channel.InsertSSError(strChurchDatabaseGuid, strUserID, strProductVersion, intProductEdition, dteErrorDateTime, strErrorNumber, strErrorText, strCodeBase, strCodeBaseVersion, strRoutineLocation, strRoutineName, intTraceNumber, strExtraData, strMachineName, strWindowsVersion, bIs64Bit, ref strVersionWithFix, ref strError);
        }

        /// <summary>
        /// Checks to see if the calling app can download a certain version of Central
        /// </summary>
        /// <param name="strCTSAccountID">
        /// The the account number in CTS for the customer making this request
        /// </param>
        /// <param name="strCustomerWebToken">
        /// the Customers Web Token field from the ss_customers table
        /// </param>
        /// <param name="intProductType">
        /// Identifies what product type is being requested (eg SSC_PROD_TYPE_CENTRAL)
        /// </param>
        /// <param name="strVersionNumber">
        /// If intProductType is SSC_PROD_TYPE_CENTRAL, then this specifies which version of Central is being
        /// request for download (eg "2.2.0.0").  
        /// </param>
        /// <param name="strError">
        /// Where to place an error message if one occurs
        /// </param>
        /// <returns>
        /// If the calling app can download the specified version, a 0 is returned.
        /// If the calling app cannot download the specified version, a 1 is returned.
        /// If the request errors, -1 is returned.
        /// If the supports status is being checked with CTS, the follow values differentiate:
        ///        -3 The Web ID in Central is not a valid string, or it doesn't match a sub account number in CTS!
        ///        -4 The Web ID and TORRILIO in Central are not a valid string and then the TORRILIO account number is not found in GP!
        ///        -5 Support is not current for this account. 
        /// </returns>
        public int CanCustomerDownloadThisProductVersion(string strCTSAccountID, string strCustomerWebToken, int intProductType, string strVersionNumber, ref string strError)
        {
            return Channel.CanCustomerDownloadThisProductVersion(strCTSAccountID, strCustomerWebToken, intProductType, strVersionNumber, ref strError);
        }

        /// <summary>
        /// Inserts a record into the ss_CustomerActivity table
        /// </summary>
        /// <param name="strCustomerWebToken">
        /// the Customers Web Token field from the ss_customers table
        /// </param>
        /// <param name="siActionID">
        /// The ACTIONID_ constant defined in the ss_customerActions table
        /// </param>
        /// <param name="dteActionDate">
        /// This will normally be CDate(Now()), but if you are inserting logs after the fact, it's when the action
        /// actually occurred.
        /// </param>
        /// <param name="strActionDescription">
        /// What are you trying to track (eg if you're looking for a particular DiskID).  This is
        /// used by the SPP_Customer_Action_Stats stored procedure for searching
        /// </param>
        /// <param name="strUserID">
        /// Who is logged into the application
        /// </param>
        /// <param name="strMachineName">
        /// The name of the machine running the application
        /// </param>
        /// <param name="strError">
        /// What happened in the event of an SQL error
        /// </param>
        /// <returns>
        /// Returns TRUE if the logging is inserted.  
        /// If a problem occurred either within the method or within a called procedure, FALSE is returned and
        /// strError will contain the error information.
        /// </returns>
        public bool InsertCustomerActivity(string strCustomerWebToken, short siActionID, DateTime dteActionDate, string strActionDescription, string strUserID, string strMachineName, ref string strError)
        {
            return Channel.InsertCustomerActivity(strCustomerWebToken, siActionID, dteActionDate, strActionDescription, strUserID, strMachineName, ref strError);
        }

        public bool RegisterCustomerAccount(string strTORRILIOAccount, string strOrderOrInvoiceNumber, ref bool bSupportIsActive, ref bool bNoSupportContractFound, ref DateTime dteContractEndDate, ref string strCustomerWebToken, ref string strError)
        {
            return Channel.RegisterCustomerAccount(strTORRILIOAccount, strOrderOrInvoiceNumber, ref bSupportIsActive, ref bNoSupportContractFound, ref dteContractEndDate, ref strCustomerWebToken, ref strError);
        }

        public int RegisterDatabase(string strCustomerWebToken, string strChurchDatabaseID, string strChurchName, string strChurchCity, string strChurchState, string strAttType1Name, string strAttType2Name, string strAttType3Name, string strAttType4Name, string strAttType5Name, ref string strDatabaseToken, ref string strError)
        {
            return Channel.RegisterDatabase(strCustomerWebToken, strChurchDatabaseID, strChurchName, strChurchCity, strChurchState, strAttType1Name, strAttType2Name, strAttType3Name, strAttType4Name, strAttType5Name, ref strDatabaseToken, ref strError);
        }
        
        public int CheckDatabaseStatus(string strCustomerWebToken, string strDatabaseWebToken, ref bool bIsInactive, ref string strError)
        {
            return Channel.CheckDatabaseStatus(strCustomerWebToken, strDatabaseWebToken, ref bIsInactive, ref strError);
        }

        public int ActivateDatabase(string strCustomerWebToken, string strDatabaseWebToken, ref string strError)
        {
            return Channel.ActivateDatabase(strCustomerWebToken, strDatabaseWebToken, ref strError);
        }

        public int DeactivateDatabase(string strCustomerWebToken, string strDatabaseWebToken, ref string strError)
        {
            return Channel.DeactivateDatabase(strCustomerWebToken, strDatabaseWebToken, ref strError);
        }

        public int CheckSupportContractStatus(string strTORRILIOAccount, string strCustomerWebToken, ref System.DateTime dteContractEndDate, ref string strError) {
            return Channel.CheckSupportContractStatus(strTORRILIOAccount, strCustomerWebToken, ref dteContractEndDate, ref strError);
        }

        public int UpdateChurchInformation(ref string strXML, ref string strError) {
            return Channel.UpdateChurchInformation(ref strXML, ref strError);
        }

        public int UpdateAttendanceEvents(ref string strXML, ref string strError) {
            return Channel.UpdateAttendanceEvents(ref strXML, ref strError);
        }

        public int UpdateContributionFunds(ref string strXML, ref string strError) {
            return Channel.UpdateContributionFunds(ref strXML, ref strError);
        }

        public int UpdateEventEnrollees(ref string strXML, ref string strError) {
            return Channel.UpdateEventEnrollees(ref strXML, ref strError);
        }

        public int DeleteContributorsForDatabase(string strDatabaseWebToken, ref string strError) {
            return Channel.DeleteContributorsForDatabase(strDatabaseWebToken, ref strError);
        }

        public int UpdateContributors(ref string strXML, ref string strError) {
            return Channel.UpdateContributors(ref strXML, ref strError);
        }

        public int UpdatePeople(ref string strXML, ref string strError) {
            return Channel.UpdatePeople(ref strXML, ref strError);
        }

        public int UpdateUserSecurity(ref string strXML, ref string strError) {
            return Channel.UpdateUserSecurity(ref strXML, ref strError);
        }

        public int ProcessRecordDeletions(ref string strXML, ref string strError) {
            return Channel.ProcessRecordDeletions(ref strXML, ref strError);
        }

        public int SetAttendanceBatchSyncDate(string strDatabaseWebToken, int intWebBatchID, DateTime dteSyncDateTime, ref string strError) {
            return Channel.SetAttendanceBatchSyncDate(strDatabaseWebToken, intWebBatchID, dteSyncDateTime, ref strError);
        }

        public int SetOfferingBatchSyncDate(string strDatabaseWebToken, int intWebBatchID, DateTime dteSyncDateTime, ref string strError) {
            return Channel.SetOfferingBatchSyncDate(strDatabaseWebToken, intWebBatchID, dteSyncDateTime, ref strError);
        }

        public int GetAttendanceBatchListXML(byte bytVersion, string strChurchDatabaseToken, int intWhichBatches, ref string strXML, ref string strError) {
            return Channel.GetAttendanceBatchListXML(bytVersion, strChurchDatabaseToken, intWhichBatches, ref strXML, ref strError);
        }

        public int GetAttendanceBatchDetailXML(byte bytVersion, string strChurchDatabaseToken, int intWebBatchID, ref string strXML, ref string strError) {
            return Channel.GetAttendanceBatchDetailXML(bytVersion, strChurchDatabaseToken, intWebBatchID, ref strXML, ref strError);
        }

        public int GetOfferingBatchListXML(byte bytVersion, string strChurchDatabaseToken, int intWhichBatches, ref string strXML, ref string strError) {
            return Channel.GetOfferingBatchListXML(bytVersion, strChurchDatabaseToken, intWhichBatches, ref strXML, ref strError);
        }

        public int GetOfferingBatchDetailXML(byte bytVersion, string strChurchDatabaseToken, int intWebBatchID, ref string strXML, ref string strError) {
            return Channel.GetOfferingBatchDetailXML(bytVersion, strChurchDatabaseToken, intWebBatchID, ref strXML, ref strError);
        }
    }
}
