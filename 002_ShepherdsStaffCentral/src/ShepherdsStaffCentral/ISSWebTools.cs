/*
 * Defines a contract over the shepherd web service's customer, database and batch operations. Each
 * method has a same-named operation with the same parameters in SSWS.ISSWebService, so an
 * implementation can forward each call to a service client. Results come back as an int or bool,
 * while outputs, including error text, come back through ref parameters. This means callers must
 * initialize those variables before the call and read them afterwards.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

using ShepherdsStaffCentral.SSWS;

namespace ShepherdsStaffCentral
{
    public interface ISSWebTools
    {
        /// <summary>
        /// The codes are read-only properties rather than constants, so their values come from
        /// whichever class implements this interface.
        /// </summary>
        short W_CustomerAccountNotFound { get; }
        short W_DatabaseAlreadyRegistered { get; }
        short W_DatabaseFoundUnderDifferentAccount { get; }
        short W_Failed { get; }
        short W_Success { get; }
        short W_SupportActive { get; }
        short W_SupportContractNotFound { get; }
        short W_SupportExpired { get; }
        short W_TooManyActiveDatabases { get; }
        /// <summary>
        /// This second group of codes is separate from the result codes above; none of the methods
        /// here take a short parameter.
        /// </summary>
        short W_CustomerAction_Undefined { get; }
        short W_CustomerAction_RequestUpgrade { get; }
        short W_CustomerAction_RequestFeaturePack { get; }
        short W_CustomerAction_RequestTrial { get; }

        /// <summary>
        /// The tokens are plain strings; the database token is the one that RegisterDatabase hands
        /// back through strDatabaseToken.
        /// </summary>
        int ActivateDatabase(string strCustomerWebToken, string strDatabaseWebToken, ref string strError);
        int CanCustomerDownloadThisProductVersion(string strWELVANIXAccountID, string strCustomerWebToken, int intProductType, string strVersionNumber, ref string strError);
        int CheckDatabaseStatus(string strCustomerWebToken, string strDatabaseWebToken, ref bool bIsInactive, ref string strError);
        int CheckSupportContractStatus(string strCPHARAccount, string strCustomerWebToken, ref DateTime dteContractEndDate, ref string strError);
        int DeactivateDatabase(string strCustomerWebToken, string strDatabaseWebToken, ref string strError);
        /// <summary>
        /// strXML is passed by ref, so the implementation can return the batch list in it;
        /// bytVersion and intWhichBatches are forwarded unchanged.
        /// </summary>
        int GetAttendanceBatchListXML(byte bytVersion, string strChurchDatabaseToken, int intWhichBatches, ref string strXML, ref string strError);
        int GetAttendanceBatchDetailXML(byte bytVersion, string strChurchDatabaseToken, int intWebBatchID, ref string strXML, ref string strError);
        int GetOfferingBatchListXML(byte bytVersion, string strChurchDatabaseToken, int intWhichBatches, ref string strXML, ref string strError);
        int GetOfferingBatchDetailXML(byte bytVersion, string strChurchDatabaseToken, int intWebBatchID, ref string strXML, ref string strError);
        /// <summary>
        /// strXML is ref both here and on the Update methods, so the string the caller sent may be
        /// replaced when the call returns.
        /// </summary>
        int ProcessRecordDeletions(ref string strXML, ref string strError);
        /// <summary>
        /// This is the only method that returns bool, and it fills five ref outputs, including the
        /// customer web token used by later calls.
        /// </summary>
        bool RegisterCustomerAccount(string strCPHARAccount, string strOrderOrInvoiceNumber, ref bool bSupportIsActive, ref bool bNoSupportContractFound, ref DateTime dteContractEndDate, ref string strCustomerWebToken, ref string strError);
        /// <summary>
        /// There are five attendance type names, always passed positionally; pass every one, even
        /// if it is empty.
        /// </summary>
        int RegisterDatabase(string strCustomerWebToken, string strChurchDatabaseID, string strChurchName, string strChurchCity, string strChurchState, string strAttType1Name, string strAttType2Name, string strAttType3Name, string strAttType4Name, string strAttType5Name, ref string strDatabaseToken, ref string strError);
        int SetAttendanceBatchSyncDate(string strDatabaseWebToken, int intWebBatchID, DateTime dteSyncDateTime, ref string strError);
        int SetOfferingBatchSyncDate(string strDatabaseWebToken, int intWebBatchID, DateTime dteSyncDateTime, ref string strError);
        int UpdateAttendanceEvents(ref string strXML, ref string strError);
        int UpdateChurchInformation(ref string strXML, ref string strError);
        int UpdateContributionFunds(ref string strXML, ref string strError);
        int UpdateContributors(ref string strXML, ref string strError);
        int UpdateEventEnrollees(ref string strXML, ref string strError);
        int UpdatePeople(ref string strXML, ref string strError);
        int UpdateUserSecurity(ref string strXML, ref string strError);
    }
}
