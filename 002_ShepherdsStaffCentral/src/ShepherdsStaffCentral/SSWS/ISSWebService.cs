using System.Xml.Serialization;
using System;
using System.ServiceModel;
using System.CodeDom.Compiler;

namespace ShepherdsStaffCentral.SSWS
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="SSWS.ISSWebService")]
    public interface ISSWebService
    {
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/GetWebServiceVersion", ReplyAction="http://tempuri.org/ISSWebService/GetWebServiceVersionResponse")]
        string GetWebServiceVersion();

        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/GetCurrentProductVersionAndServicePack", ReplyAction="http://tempuri.org/ISSWebService/GetCurrentProductVersionAndServicePackResponse")]
        bool GetCurrentProductVersionAndServicePack(string strProductType, ref string strLatestProductVersion, ref string strLatestServicePackVersion, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/GetCurrentProductVersionAndFeaturePack", ReplyAction="http://tempuri.org/ISSWebService/GetCurrentProductVersionAndFeaturePackResponse")]
        bool GetCurrentProductVersionAndFeaturePack(string strProductType, string strCustomerProductVersion, ref string strLatestProductVersion, ref string strLatestFeaturePackVersion, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/InsertErrorReport", ReplyAction="http://tempuri.org/ISSWebService/InsertErrorReportResponse")]
        bool InsertErrorReport(string strCustomerWebToken, string strChurchDatabaseToken, string strServicePackVersion, System.DateTime dteErrorDate, string strErrorNumber, string strErrorText, int intErrorLine, string strRoutineName, string strErrorModule, string strModuleVersion, int intProductEdition, string strUserID, string strMachineName, string strExtraData, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/InsertSSError", ReplyAction="http://tempuri.org/ISSWebService/InsertSSErrorResponse")]
        bool InsertSSError(string strChurchDatabaseGuid, string strUserID, string strProductVersion, int intProductEdition, System.DateTime dteErrorDateTime, string strErrorNumber, string strErrorText, string strCodeBase, string strCodeBaseVersion, string strRoutineLocation, string strRoutineName, int intTraceNumber, string strExtraData, string strMachineName, string strWindowsVersion, bool bIs64Bit, ref string strVersionWithFix, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/CanCustomerDownloadThisProductVersion", ReplyAction="http://tempuri.org/ISSWebService/CanCustomerDownloadThisProductVersionResponse")]
        int CanCustomerDownloadThisProductVersion(string strWELVANIXAccountID, string strCustomerWebToken, int intProductType, string strVersionNumber, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/InsertCustomerActivity", ReplyAction="http://tempuri.org/ISSWebService/InsertCustomerActivityResponse")]
        bool InsertCustomerActivity(string strCustomerWebToken, short siActionID, System.DateTime dteActionDate, string strActionDescription, string strUserID, string strMachineName, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/RegisterCustomerAccount", ReplyAction="http://tempuri.org/ISSWebService/RegisterCustomerAccountResponse")]
        bool RegisterCustomerAccount(string strCPHARAccount, string strOrderOrInvoiceNumber, ref bool bSupportIsActive, ref bool bNoSupportContractFound, ref System.DateTime dteContractEndDate, ref string strCustomerWebToken, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/RegisterDatabase", ReplyAction="http://tempuri.org/ISSWebService/RegisterDatabaseResponse")]
        int RegisterDatabase(string strCustomerWebToken, string strChurchDatabaseID, string strChurchName, string strChurchCity, string strChurchState, string strAttType1Name, string strAttType2Name, string strAttType3Name, string strAttType4Name, string strAttType5Name, ref string strDatabaseToken, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/CheckDatabaseStatus", ReplyAction="http://tempuri.org/ISSWebService/CheckDatabaseStatusResponse")]
        int CheckDatabaseStatus(string strCustomerWebToken, string strDatabaseWebToken, ref bool bIsInactive, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/ActivateDatabase", ReplyAction="http://tempuri.org/ISSWebService/ActivateDatabaseResponse")]
        int ActivateDatabase(string strCustomerWebToken, string strDatabaseWebToken, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/DeactivateDatabase", ReplyAction="http://tempuri.org/ISSWebService/DeactivateDatabaseResponse")]
        int DeactivateDatabase(string strCustomerWebToken, string strDatabaseWebToken, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/CheckSupportContractStatus", ReplyAction="http://tempuri.org/ISSWebService/CheckSupportContractStatusResponse")]
        int CheckSupportContractStatus(string strCPHARAccount, string strCustomerWebToken, ref System.DateTime dteContractEndDate, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/UpdateChurchInformation", ReplyAction="http://tempuri.org/ISSWebService/UpdateChurchInformationResponse")]
        int UpdateChurchInformation(ref string strXML, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/UpdateAttendanceEvents", ReplyAction="http://tempuri.org/ISSWebService/UpdateAttendanceEventsResponse")]
        int UpdateAttendanceEvents(ref string strXML, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/UpdateContributionFunds", ReplyAction="http://tempuri.org/ISSWebService/UpdateContributionFundsResponse")]
        int UpdateContributionFunds(ref string strXML, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/UpdateEventEnrollees", ReplyAction="http://tempuri.org/ISSWebService/UpdateEventEnrolleesResponse")]
        int UpdateEventEnrollees(ref string strXML, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/DeleteContributorsForDatabase", ReplyAction="http://tempuri.org/ISSWebService/DeleteContributorsForDatabaseResponse")]
        int DeleteContributorsForDatabase(string strDatabaseWebToken, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/UpdateContributors", ReplyAction="http://tempuri.org/ISSWebService/UpdateContributorsResponse")]
        int UpdateContributors(ref string strXML, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/UpdatePeople", ReplyAction="http://tempuri.org/ISSWebService/UpdatePeopleResponse")]
        int UpdatePeople(ref string strXML, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/UpdateUserSecurity", ReplyAction="http://tempuri.org/ISSWebService/UpdateUserSecurityResponse")]
        int UpdateUserSecurity(ref string strXML, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/ProcessRecordDeletions", ReplyAction="http://tempuri.org/ISSWebService/ProcessRecordDeletionsResponse")]
        int ProcessRecordDeletions(ref string strXML, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/SetAttendanceBatchSyncDate", ReplyAction="http://tempuri.org/ISSWebService/SetAttendanceBatchSyncDateResponse")]
        int SetAttendanceBatchSyncDate(string strDatabaseWebToken, int intWebBatchID, System.DateTime dteSyncDateTime, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/SetOfferingBatchSyncDate", ReplyAction="http://tempuri.org/ISSWebService/SetOfferingBatchSyncDateResponse")]
        int SetOfferingBatchSyncDate(string strDatabaseWebToken, int intWebBatchID, System.DateTime dteSyncDateTime, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/GetAttendanceBatchListXML", ReplyAction="http://tempuri.org/ISSWebService/GetAttendanceBatchListXMLResponse")]
        int GetAttendanceBatchListXML(byte bytVersion, string strChurchDatabaseToken, int intWhichBatches, ref string strXML, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/GetAttendanceBatchDetailXML", ReplyAction="http://tempuri.org/ISSWebService/GetAttendanceBatchDetailXMLResponse")]
        int GetAttendanceBatchDetailXML(byte bytVersion, string strChurchDatabaseToken, int intWebBatchID, ref string strXML, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/GetOfferingBatchListXML", ReplyAction="http://tempuri.org/ISSWebService/GetOfferingBatchListXMLResponse")]
        int GetOfferingBatchListXML(byte bytVersion, string strChurchDatabaseToken, int intWhichBatches, ref string strXML, ref string strError);
        
        [OperationContractAttribute(Action="http://tempuri.org/ISSWebService/GetOfferingBatchDetailXML", ReplyAction="http://tempuri.org/ISSWebService/GetOfferingBatchDetailXMLResponse")]
        int GetOfferingBatchDetailXML(byte bytVersion, string strChurchDatabaseToken, int intWebBatchID, ref string strXML, ref string strError);
    }
}
