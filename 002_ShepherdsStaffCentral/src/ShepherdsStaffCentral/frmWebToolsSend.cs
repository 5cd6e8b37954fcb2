/*
 * Exports rows from selected local database tables as XML and sends each table's data to a web
 * service through SS_WebTools, while a small window shows progress. The constructor stores the
 * caller's table list and settings. When the form is shown, Main expands that list into per-table
 * descriptors (clsTable, built from the encoded strings that TableAndFieldValues produces), runs
 * one SELECT per table and passes each row to ExportXML. ExportXML writes into a static
 * StringWriter that TransmitTheData later reads, so each document must be ended and its writer
 * closed before it is sent. Tables with a record limit are sent in batches, and after a table is
 * sent without a failed call its sync flag column is cleared; mbytDebuggingFlag holds both the
 * caller's debugging mode and the error states raised during the run.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Drawing;
using System.Threading;
using System.Security.Cryptography;
using static ShepherdsStaffCentral.SS_Project;
using ShepherdsStaffCentral;

namespace ShepherdsStaffCentral
{
    public partial class frmWebToolsSend : Form
    { 
        /// <summary>
        /// Opened once in Main, shared by every table's SELECT and flag UPDATE, and closed after
        /// the table loop.
        /// </summary>
        private OleDbConnection mcnn = new OleDbConnection();
        /// <summary>
        /// Written as the first comment in every XML document that ExportXML starts.
        /// </summary>
        private const string XML_FORMAT_VERSION = "XML-Format-Version 1.0"; 
        /// <summary>
        /// Created in Main from mstrTables2Process; its three tab-separated strings become the
        /// clsTable entries in dctTables.
        /// </summary>
        public TableAndFieldValues tfValues;
        /// <summary>
        /// Recreated each time ExportXML starts a document (record counter 1) and closed by Main
        /// before each transmission.
        /// </summary>
        public XmlWriter xmlWriter;
        /// <summary>
        /// Hyphens are stripped from this value the first time a document is started, and the
        /// stripped form becomes the root GUID attribute.
        /// </summary>
        private string mstrGuidPassedIn;
        /// <summary>
        /// Written as the second comment line of each XML document.
        /// </summary>
        private string mstrDLLinfo;
        /// <summary>
        /// Static so the nested TableAndFieldValues, which has no form instance, can place it
        /// inside the People IN (...) list.
        /// </summary>
        private static string mstrVisitorValues;
        /// <summary>
        /// Target folder for the debug copies of each XML document; Main joins it with the table
        /// alias and adds a backslash if needed.
        /// </summary>
        private string mstrXMLLocation;
        private string mstrTables2Process;
        /// <summary>
        /// Starts as the caller's mode (0 none, 1 message box, 2 sleep, 3 no stopping) and is later
        /// overwritten by the internal states below; any nonzero value at the end keeps the window
        /// open.
        /// </summary>
        private byte mbytDebuggingFlag;
        /// <summary>
        /// Keeps the caller's original mode so DisplayDebuggingInfo can decide by it after
        /// mbytDebuggingFlag has been overwritten by an error state.
        /// </summary>
        public byte mbytDebuggingFlagStartValue;

        /// <summary>
        /// The web service result that counts as success; any other value marks the table as
        /// failed.
        /// </summary>
        private const int NO_ERRORS = 1;
        private const byte NO_DEBUGGING = (byte)0;
        private const byte MESSAGE_BOX_DISPLAYED = (byte)1;
        private const byte SLEEP_TIME_USED = (byte)2;
        private const byte NO_STOPPING_UNTIL_END = (byte)3;
        /// <summary>
        /// Set by DisplayBadCharacterInformationToChurch; Main reacts after the row and then moves
        /// the flag on to CONTINUE_ON_PROCESSING.
        /// </summary>
        private const byte BAD_CHAR_FOUND = (byte)11;
        /// <summary>
        /// Set when writing a value or closing a record element throws; Main then stops reading
        /// that table and sends nothing more for it.
        /// </summary>
        private const byte CANCEL_TABLE_PROCESSING = (byte)12;
        /// <summary>
        /// Set when a transmission does not return NO_ERRORS; it changes the final summary to list
        /// only the failed tables.
        /// </summary>
        private const byte CHURCH_RECEIVED_ERROR = (byte)13;
        /// <summary>
        /// A nonzero state that is neither 1 nor 2, so processing goes on without pauses while the
        /// window still stays open at the end.
        /// </summary>
        private const byte CONTINUE_ON_PROCESSING = (byte)100;
        /// <summary>
        /// Passed to DisplayInfoMessageToForm when a query returns no rows.
        /// </summary>
        private const string NO_RECORDS_PROCESSED = "-1";
        private const string CTS_MESSAGE = "REPORT THIS TO Software Support AT (800)555-0100";
        /// <summary>
        /// Static so the nested TableAndFieldValues can read it; tables given #RECS are sent in
        /// batches of this many rows (EventEnrollee gets this value plus 200, i.e. 350).
        /// </summary>
        private static int mintHowManyRecordsToProcessInOneShot = 150;

        /// <summary>
        /// Set in the constructor to the designer height plus 36 before the form is shrunk, and
        /// restored by EnlargeFormForReadingMessages.
        /// </summary>
        private int mintFormStartingHeight;
        private int mintFormStartingWidth;

        /// <summary>
        /// Seconds to pause per message in debugging mode 2; DisplayInfoMessageToForm multiplies it
        /// by 1000 for Thread.Sleep.
        /// </summary>
        private int mintWaitTime = 5;

        /// <summary>
        /// Describes one selected column: how it appears in the SELECT list, how its value is
        /// turned into text, and whether and under which tag it is written to the XML.
        /// </summary>
        public class clsFieldValues
        {
            /// <summary>
            /// Defaults give a plain column written under its own name; clsTable.GetFieldValues
            /// then overrides only the attributes named in the field string.
            /// </summary>
            public clsFieldValues()
            {
                sFieldName = "NOFIELDNAME";
                bHashThisField = false;
                bPlaceValueIntoXML = true;
                bHashForIntegrity = false;
                sAliasName = "";
                sValueFromOtherFieldName = "";
                sCalculationIO2GetValue = "";
                sPrefixAliasInFrontOfFieldName = "";
                sAttributeIsFromThisField = "";
            }
            /// <summary>
            /// Reader column name when there is no alias, and the XML tag name in that case.
            /// </summary>
            public string sFieldName { get; set; }
            public string sPrefixAliasInFrontOfFieldName { get; set; }
            /// <summary>
            /// When not empty, it is used in the SELECT as "AS alias", for the reader lookup and as
            /// the XML tag name.
            /// </summary>
            public string sAliasName { get; set; }
            /// <summary>
            /// Set from #HASHI; ExportXML does not read it.
            /// </summary>
            public bool bHashForIntegrity { get; set; }
            /// <summary>
            /// Names another selected column whose value ExportXML writes as the VALUE attribute of
            /// this field's element.
            /// </summary>
            public string sAttributeIsFromThisField { get; set; }
            /// <summary>
            /// Star-separated pairs of column name and format token that ExportXML joins into this
            /// field's value.
            /// </summary>
            public string sValueFromOtherFieldName { get; set; } 
            /// <summary>
            /// A SQL expression that replaces the plain column in the SELECT list.
            /// </summary>
            public string sCalculationIO2GetValue { get; set; }
            /// <summary>
            /// When true, the value is replaced by its lowercase hex MD5 digest before it is
            /// written.
            /// </summary>
            public bool bHashThisField { get; set; }
            /// <summary>
            /// False for helper columns that are selected so other fields can read them but get no
            /// element of their own.
            /// </summary>
            public bool bPlaceValueIntoXML { get; set; }
        }

        /// <summary>
        /// Splits a pipe-separated string of SQL clauses and joins them back into one SELECT.
        /// </summary>
        public class clsSQLValues
        {
            /// <summary>
            /// Each piece is trimmed and assigned by its leading keyword, so the clause order in
            /// the input does not matter; a piece with none of the four keywords is dropped.
            /// </summary>
            public clsSQLValues(string sqlParameters, string strFromTable, string strFromTableAlias)
            {
                // Left null so clsTable.GetSQLValues knows to build the column list from its field
                // array.
                sFieldListing = null;
                // Default FROM uses the table name and its optional alias; an explicit FROM piece
                // in sqlParameters replaces it.
                sFromClause = "FROM " + strFromTable + (strFromTableAlias.Length > 0 ? " AS " + strFromTableAlias : "");
                foreach (string s in sqlParameters.Split('|'))
                {
                    string tmpS = s.Trim();

                    // The keywords are matched case-sensitively, so the pieces have to be written
                    // in upper case.
                    if (tmpS.StartsWith("ORDER BY"))
                        sOrderByClause = tmpS;
                    else if (tmpS.StartsWith("WHERE"))
                        sWhereClause = tmpS;
                    else if (tmpS.StartsWith("FROM"))
                        sFromClause = tmpS;
                    else if (tmpS.StartsWith("JOIN"))
                        sJoinClause = tmpS; 
                }
            }
            public string sWhereClause { get; set; }
            public string sOrderByClause { get; set; }
            public string sJoinClause { get; set; } 
            public string sFromClause { get; set; } 
            public string sFieldListing { get; set; }

            /// <summary>
            /// Clauses never set are null and concatenate as empty text; e.g. the Event entry gives
            /// "SELECT EventID,... FROM Event AS AttEvent WHERE IsWebSyncRequired ORDER BY
            /// EventID".
            /// </summary>
            public string BuildSQLcommand()
            {
                return "SELECT " + sFieldListing + " " + sFromClause + " " + sWhereClause + " " + sOrderByClause;
            }

        }
        
        /// <summary>
        /// Holds one table's settings, its parsed field list and SQL, plus the running state of its
        /// export: success flag, processed record count and accumulated service messages.
        /// </summary>
        public class clsTable
        {
            public string sTableName;
            public string sAlias;
            /// <summary>
            /// Table whose flag column is reset to false after a successful export; it equals
            /// sTableName unless #FLGNTTBL names another table.
            /// </summary>
            public string sFlagFoundInOtherTable; 
            /// <summary>
            /// Flag column cleared after export; an empty value (from "#KEYFLD:") turns that reset
            /// off.
            /// </summary>
            public string sKeyFieldForFlag;
            /// <summary>
            /// Filled by ExportXML when a document is started; the Contributor delete call sends
            /// it.
            /// </summary>
            public string sDB_GUID;
            public string sDisplayMessageOnProcessing; 
            /// <summary>
            /// Starts as "1" and gets "|result-status" appended for each web service call, plus
            /// notes about bad characters.
            /// </summary>
            public string sProcessingMessages;
            
            /// <summary>
            /// Batch size from #RECS; -1 means every row of the table goes into one document.
            /// </summary>
            public int iNumbOfRecordsToProcess;
            /// <summary>
            /// Sum of the rows reported in each successful transmission.
            /// </summary>
            public int iNumbOfRecordsProcessed;

            /// <summary>
            /// When true (ParishInfo), all rows are merged into a single record element instead of
            /// one element per row.
            /// </summary>
            public bool bAllRecordsIntoOne;
            public bool bSuccessInExporting;  
            /// <summary>
            /// True until the first Contributor batch, which must first delete the server's
            /// existing contributors.
            /// </summary>
            public bool bFirstTimeCallCTS;


            /// <summary>
            /// Indexed in the same order as the SELECT list, since ExportXML pairs field i with
            /// reader column i.
            /// </summary>
            public clsFieldValues[] sFieldArray;
            public clsSQLValues sSQLparameters;
            
            /// <summary>
            /// The three strings have to be parsed in this order: the SQL column list is built from
            /// the field array, and the FROM clause from the table name and alias.
            /// </summary>
            public clsTable(string sTableValues, string sFieldValues, string sSQLValues)
            {
                GetTableValues(sTableValues);
                GetFieldValues(sFieldValues);
                GetSQLValues(sSQLValues);
            }

            /// <summary>
            /// Parses "#KEY:value" pairs separated by commas; values are not trimmed, and an
            /// unknown key only shows a message.
            /// </summary>
            public void GetTableValues(string sTV)
            {
                sTableName = "NOTABLENAME";
                sAlias = "";
                // The initial "1" becomes the first entry of the pipe-separated status list.
                sProcessingMessages = "1"; // w8ing 4 some other status.
                bAllRecordsIntoOne = false;
                bSuccessInExporting = true;
                bFirstTimeCallCTS = true;

                iNumbOfRecordsToProcess = -1;
                iNumbOfRecordsProcessed = 0;
                // Default flag column, used unless a #KEYFLD entry replaces it.
                sKeyFieldForFlag = "IsWebSyncRequired";

                foreach (string s in sTV.Split(','))
                {
                    string[] tempVariable = s.Split(':');
                    string tmpVar = tempVariable[0].Trim();

                    // A pair without a colon makes the index below throw; the message names the
                    // failure with code 109.
                    try
                    {
                        int i = tempVariable[1].Length;
                    }
                    catch (Exception ex)
                    { MessageBox.Show(ex.Message.ToString() + "(109)"); }
                    if (tmpVar == "#NAME")
                    {
                        // #NAME also sets the flag table and the progress message, so a #FLGNTTBL
                        // entry overrides it only when it comes after #NAME.
                        sTableName = tempVariable[1];
                        sFlagFoundInOtherTable = sTableName;
                        sDisplayMessageOnProcessing = "Processing table " + sTableName + "...";
                    }
                    else if (tmpVar == "#ALIAS")
                        sAlias = tempVariable[1];
                    else if (tmpVar == "#FLGNTTBL")
                        sFlagFoundInOtherTable = tempVariable[1];
                    else if (tmpVar == "#KEYFLD")
                        sKeyFieldForFlag = tempVariable[1];
                    else if (tmpVar == "#RECS")
                        iNumbOfRecordsToProcess = Convert.ToInt16(tempVariable[1]);
                    else if (tmpVar == "#ALLn1")
                        bAllRecordsIntoOne = Convert.ToBoolean(tempVariable[1]);
                    else
                        MessageBox.Show("Error! No value for this class attribute!(114)");
                }
            }

            /// <summary>
            /// Fields are separated by pipes and each field's attributes by commas; the Substring
            /// offsets equal the length of each tag with its colon, e.g. "#NAME:" is 6 characters.
            /// </summary>
            public void GetFieldValues(string sFieldValuesInThisTable)
            {
                string[] usFieldValues = sFieldValuesInThisTable.Split('|');
                // Split always returns at least one element, so there is at least one field entry.
                sFieldArray = new clsFieldValues[usFieldValues.Count()];

                for (int i = 0; i < usFieldValues.Count(); i++)
                {
                    sFieldArray[i] = new clsFieldValues();
                    foreach (string tmpS in usFieldValues[i].Split(','))
                    {
                        string sVar = tmpS.Trim();
                        
                        if (sVar.StartsWith("#NAME"))
                            sFieldArray[i].sFieldName = sVar.Substring(6);
                        else if (sVar.StartsWith("#ALIAS"))
                            sFieldArray[i].sAliasName = sVar.Substring(7);
                        else if (sVar.StartsWith("#HASHV"))
                            sFieldArray[i].bHashThisField = Convert.ToBoolean(sVar.Substring(7));
                        else if (sVar.StartsWith("#HASHI"))
                        { 
                            // Only a true value is stored; false leaves the default.
                            bool bTmpBool = Convert.ToBoolean(sVar.Substring(7));
                            if (bTmpBool)
                                sFieldArray[i].bHashForIntegrity = bTmpBool;
                        }
                        else if (sVar.StartsWith("#CALC"))
                        {
                            // Commas already separate attributes, so a calculation writes its
                            // commas as "(C)"; e.g. "#CALC:IIF((IsActive)(C)'0'(C)'1')" becomes
                            // "IIF((IsActive),'0','1')".
                            sVar = sVar.Replace("(C)", ",");
                            sFieldArray[i].sCalculationIO2GetValue = sVar.Substring(6);
                        }
                        else if (sVar.StartsWith("#FLDVAL"))
                            sFieldArray[i].sValueFromOtherFieldName = sVar.Substring(8);
                        else if (sVar.StartsWith("#INXML"))
                            sFieldArray[i].bPlaceValueIntoXML = Convert.ToBoolean(sVar.Substring(7));
                        else if (sVar.StartsWith("#PREF"))
                            sFieldArray[i].sPrefixAliasInFrontOfFieldName = sVar.Substring(6) + ".";
                        else if (sVar.StartsWith("#ATTR"))
                            sFieldArray[i].sAttributeIsFromThisField = sVar.Substring(6);
                        else
                            MessageBox.Show("Not found in field listing " + sVar + "(115)");
                    }
                }
            }
           
            /// <summary>
            /// Builds the comma-separated SELECT list from the field array, in field order.
            /// </summary>
            private void GetSQLValues(string SQLarguments)
            { 
                sSQLparameters = new clsSQLValues(SQLarguments, sTableName, sAlias);
                if (sSQLparameters.sFieldListing == null)
                {
                    sSQLparameters.sFieldListing = "";
                    for (int i = 0; i < sFieldArray.Count(); i++)
                    {
                        // A calculation replaces the prefixed column; an alias is then added, e.g.
                        // "#NAME:EventID, #PREF:E, #ALIAS:EID" gives "E.EventID AS EID".
                        sSQLparameters.sFieldListing += (sFieldArray[i].sCalculationIO2GetValue.Length < 1 ? sFieldArray[i].sPrefixAliasInFrontOfFieldName + sFieldArray[i].sFieldName : sFieldArray[i].sCalculationIO2GetValue) + (sFieldArray[i].sAliasName.Trim().Length > 0? " AS " + sFieldArray[i].sAliasName.Trim() : "");
                        sSQLparameters.sFieldListing += ",";
                    }
                    // Removes the trailing comma left by the loop.
                    sSQLparameters.sFieldListing = sSQLparameters.sFieldListing.Substring(0, sSQLparameters.sFieldListing.Length - 1);
                }
            }

            /// <summary>
            /// Sends the completed XML in the static buffer to the web service method chosen by
            /// table name, records the result, and returns the service's code (1 is success).
            /// </summary>
            public int TransmitTheData(string strFileName, int intRecordCnt, byte bytDebuggingLevelTmp)
            {
                // Reads the static buffer that ExportXML filled; Main closes the writer first, so
                // the document is complete here.
                string strXML = sw4XMLinfo.ToString();

                // A debug copy is written in any nonzero state, including the internal error
                // states.
                if (bytDebuggingLevelTmp != (byte)0)
                    WriteOutXMLStringToFile(strXML, strFileName);

                // A table name not listed below leaves this at 0, which counts as a failed
                // transmission.
                int intResult = 0;
                string strReturnStatus = "";
                SS_WebTools mwt = new SS_WebTools();

                // Here is where we call the Web Service module appropriate for this table.
                if (sTableName.ToUpper() == "EVENT")
                    intResult = mwt.UpdateAttendanceEvents(ref strXML, ref strReturnStatus);
                else if (sTableName.ToUpper() == "PARISHINFO")
                    intResult = mwt.UpdateChurchInformation(ref strXML, ref strReturnStatus);
                else if (sTableName.ToUpper() == "PEOPLE")
                    intResult = mwt.UpdatePeople(ref strXML, ref strReturnStatus);
                else if (sTableName.ToUpper() == "EVENTENROLLEE")
                    intResult = mwt.UpdateEventEnrollees(ref strXML, ref strReturnStatus);
                else if (sTableName.ToUpper() == "USERSECURITY")
                    intResult = mwt.UpdateUserSecurity(ref strXML, ref strReturnStatus);
                else if (sTableName.ToUpper() == "CONTRIBUTIONFUND")
                    intResult = mwt.UpdateContributionFunds(ref strXML, ref strReturnStatus);
                else if (sTableName.ToUpper() == "CONTRIBUTOR")
                {
                    // The first Contributor batch deletes existing records for the database GUID
                    // before uploading; if the delete does not return 1, no upload happens and the
                    // next batch tries the delete again.
                    if (bFirstTimeCallCTS)
                    {
                        intResult = mwt.DeleteContributorsForDatabase(sDB_GUID, ref strReturnStatus);
                        if (intResult == 1)
                        {
                            bFirstTimeCallCTS = false;
                            intResult = mwt.UpdateContributors(ref strXML, ref strReturnStatus);
                        }
                    }
                    else
                        intResult = mwt.UpdateContributors(ref strXML, ref strReturnStatus);
                }
                else if (sTableName.ToUpper() == "WEBTOOLSDELETIONS")
                    intResult = mwt.ProcessRecordDeletions(ref strXML, ref strReturnStatus);

                // E.g. after one successful call the list grows from "1" to "1|1-" followed by the
                // returned status text.
                sProcessingMessages = sProcessingMessages + "|" + intResult.ToString() + "-" + strReturnStatus;

                if (intResult != 1)
                    bSuccessInExporting = false;
                else
                {
                    // The caller's counter is one past the last row in the document, so it is
                    // reduced first: a full batch of 150 arrives as 151 and adds 150.
                    intRecordCnt--;
                    iNumbOfRecordsProcessed = iNumbOfRecordsProcessed + intRecordCnt;
                }

                return intResult;
            }

            /// <summary>
            /// Saves a copy of the XML under the given path plus a timestamp and ".XML"; a failure
            /// to write only shows a message.
            /// </summary>
            private void WriteOutXMLStringToFile(string strXMLdata, string strFileName)
            {
                // EditText
                strXMLdata = strXMLdata.Replace("utf-16", "utf-8");

                // Build File Name
                DateTime dateTmp = System.DateTime.Now;
                // Parts are joined without padding or separators, e.g. 9 and 5 give "95".
                string strTimeFormat = dateTmp.Year.ToString() + dateTmp.Month.ToString() + dateTmp.Day.ToString() + dateTmp.Hour.ToString() + dateTmp.Minute.ToString() + dateTmp.Second.ToString() + dateTmp.Millisecond.ToString() + ".XML";
                // strFileName already holds the folder plus the table alias, so the timestamp
                // becomes the rest of the file name.
                strFileName = strFileName + strTimeFormat;

                try
                {
                    // Write Out File
                    StreamWriter TextFile = new StreamWriter(strFileName);
                    TextFile.Write(strXMLdata);
                    TextFile.Close();
                }
                catch (Exception ex)
                { MessageBox.Show(ex.Message.ToString() + "(116)"); }
            }
        }

        /// <summary>
        /// Turns a pipe-delimited list of table names into three parallel tab-separated strings
        /// (table settings, fields, SQL clauses), one entry per recognised table in a fixed order.
        /// </summary>
        public class TableAndFieldValues
        {
            /// <summary>
            /// Entry i of each builder describes the same table, so all three must gain exactly one
            /// entry per table.
            /// </summary>
            public StringBuilder sbFieldNames = new StringBuilder();
            public StringBuilder sbTableNames = new StringBuilder();
            public StringBuilder sbSQLinfo = new StringBuilder();

            /// <summary>
            /// The list must have pipes on both sides of each name, e.g. "|EVENT|PEOPLE|"; matching
            /// is done on the upper-cased list.
            /// </summary>
            public TableAndFieldValues(string strTables2Process)
            {
                // Each recognised name is removed from this copy, so whatever remains afterwards
                // is reported as unknown.
                string strForFutureCheck = strTables2Process;

                if (strTables2Process.ToUpper().IndexOf("|EVENT|") > -1)
                {
                    strForFutureCheck = strForFutureCheck.Replace("EVENT|", "");
                    sbTableNames.Append("#NAME:Event, #ALIAS:AttEvent, #RECS:" + mintHowManyRecordsToProcessInOneShot.ToString() + "\t");
                    // IsInactive is the inverse of IsActive, sent as '0' or '1' text.
                    sbFieldNames.Append("#NAME:EventID | #NAME:EventName | #NAME:Type1 | #NAME:Type2 | #NAME:Type3 | #NAME:Type4 | #NAME:Type5 | #NAME:IsActive, #ALIAS:IsInactive, #CALC:IIF((IsActive)(C)'0'(C)'1') \t");
                    sbSQLinfo.Append("ORDER BY EventID | WHERE IsWebSyncRequired \t");
                }

                if (strTables2Process.ToUpper().IndexOf("|CONTRIBUTOR|") > -1)
                {
                    strForFutureCheck = strForFutureCheck.Replace("CONTRIBUTOR|", "");
                    // The empty #KEYFLD means the Contributor table gets no flag reset after
                    // export.
                    sbTableNames.Append("#NAME:Contributor, #KEYFLD:, #RECS:" + mintHowManyRecordsToProcessInOneShot.ToString() + "\t");
                    sbFieldNames.Append("#NAME:EnvelopeNumber, #ALIAS:Env |#NAME:EnvelopeName, #ALIAS:EN \t");
                    // The FROM piece replaces the default "FROM Contributor".
                    sbSQLinfo.Append("ORDER BY EnvelopeNumber|FROM Contributors  \t");
                }

                if (strTables2Process.ToUpper().IndexOf("|EVENTENROLLEE|") > -1)
                {
                    strForFutureCheck = strForFutureCheck.Replace("EVENTENROLLEE|", "");
                    sbTableNames.Append("#NAME:EventEnrollee, #FLGNTTBL:Event, #KEYFLD:IsEnrolleeWebSyncRequired, #ALIAS:AttEventEnrollee");
                    // Enrollee rows are sent in batches of 350.
                    sbTableNames.Append(", #RECS:" + (mintHowManyRecordsToProcessInOneShot + 200).ToString() + "\t");
                    // The flag column is selected but not written to the XML; the UPDATE after
                    // export clears it on the Event table named by #FLGNTTBL.
                    sbFieldNames.Append("#NAME:EventID, #PREF:E, #ALIAS:EID |#NAME:EnrolleeID, #ALIAS:PID |#NAME:IsEnrolleeWebSyncRequired, #INXML:False \t");
                    // The join rows come from Event through alias V; the enrollee EventID uses
                    // prefix E and is sent as EID.
                    sbSQLinfo.Append("ORDER BY V.EventID|WHERE V.EventID = E.EventID AND V.IsEnrolleeWebSyncRequired|FROM Event AS V, EventEnrollee AS E\t");
                }

                if (strTables2Process.ToUpper().IndexOf("|USERSECURITY|") > -1)
                {
                    strForFutureCheck = strForFutureCheck.Replace("USERSECURITY|", "");
                    sbTableNames.Append("#NAME:UserSecurity\t");
                    // The columns aliased SkipThis... are selected only to provide the VALUE
                    // attributes named by #ATTR; Password is sent as an MD5 hex digest because of
                    // #HASHV.
                    sbFieldNames.Append("#NAME:UserID, #ALIAS:UID|#NAME:Password, #ALIAS:Pwd, #HASHV:True|#NAME:FirstName, #ALIAS:FN |#NAME:LastName, #ALIAS:LN |#NAME:IsActive, #ALIAS:IsInactive, #CALC:IIF((IsActive)(C)'0'(C)'1') |#NAME:AccessAttendance, #ALIAS:AttBatch,  #CALC:IIF(AccessAttendance>0(C)'1'(C)'0'),#ATTR:SkipThisFieldAccessAttendance|#NAME:AccessAttendance, #ALIAS:SkipThisFieldAccessAttendance, #INXML:False|#NAME:AccessContributions, #ALIAS:OffBatch, #CALC:IIF(((AccessContributions + 1) mod 4) = 0(C)'1'(C)'0'),#ATTR:SkipThisFieldAccessContributions|#NAME:AccessContributions, #ALIAS:OffName, #CALC:IIF(((AccessContributions+16) mod 32)<16 (C)'1'(C)'0')|#NAME:AccessContributions, #ALIAS:SkipThisFieldAccessContributions, #INXML:False \t");
                    sbSQLinfo.Append("ORDER BY LastName|WHERE IsWebSyncRequired \t");
                }

                if (strTables2Process.ToUpper().IndexOf("|PEOPLE|") > -1)
                {
                    strForFutureCheck = strForFutureCheck.Replace("PEOPLE|", "");
                    sbTableNames.Append("#NAME:People, #RECS:" + mintHowManyRecordsToProcessInOneShot.ToString() + "\t");
                    // FN and LN are rebuilt from several columns through #FLDVAL, so MiddleName,
                    // Preferredname and NameSuffix are selected but not written themselves; the
                    // visitor values are placed verbatim between the quotes of the IN list.
                    sbFieldNames.Append("#NAME:HouseholdName, #ALIAS:HH, #PREF:H|#NAME:HouseID, #ALIAS:HID, #PREF:H|#NAME:PersonID, #ALIAS:PID, #PREF:P|#NAME:FirstName, #ALIAS:FN, #FLDVAL:FN*(SPACE)*Middlename*(SPACE)*Preferredname*(PARNS), #PREF:P|#NAME:MiddleName, #INXML:False, #PREF:P|#NAME:Preferredname,#INXML:False, #PREF:P|#NAME:LastName, #ALIAS:LN,#FLDVAL:LN*(SPACE)*NameSuffix*(NA), #PREF:P|#NAME:NameSuffix,#INXML:False , #PREF:P|#NAME:HouseholdPosition, #ALIAS:Seq, #PREF:P|#NAME:ChurchSchoolGrade, #ALIAS:SSG, #PREF:P|#NAME:IsMember, #ALIAS:Mbr, #PREF:P|#NAME:Sex, #PREF:P|#NAME:RemovedBy, #ALIAS:Rem, #PREF:P, #CALC:IIF(LEN(TRIM(P.RemovedBy)) > 0(C)'1'(C)'0')|#NAME:ChurchParticipation, #ALIAS:Vis, #PREF:P, #CALC:IIF((P.ChurchParticipation IN ('" + mstrVisitorValues + "'))=-1(C)'1'(C)'0')\t");
                    sbSQLinfo.Append("ORDER BY P.LastName|FROM People AS P, Households AS H|WHERE P.HouseID = H.HouseID AND IsWebSyncRequired\t");
                }

                if (strTables2Process.ToUpper().IndexOf("|PARISHINFO|") > -1)
                {
                    strForFutureCheck = strForFutureCheck.Replace("PARISHINFO|", "");
                    // #ALLn1 merges all rows into one record, and the empty #KEYFLD skips the flag
                    // reset.
                    sbTableNames.Append("#NAME:ParishInfo, #ALIAS:ChurchInfo, #KEYFLD:, #ALLn1:True\t");
                    // The Y_CNBI_ alias makes ExportXML write DisplayText once per row under a
                    // numbered tag.
                    sbFieldNames.Append("#NAME:ChurchName,#PREF:P|#NAME:ChurchCity,#PREF:P|#NAME:ChurchState,#PREF:P|#NAME:DisplayText,#ALIAS:Y_CNBI_AttType_Name,#PREF:U\t");
                    sbSQLinfo.Append("ORDER BY FieldID|WHERE U.FieldID >=" + 499001.ToString() + " AND U.FieldID <= " + 499005.ToString() + "|FROM ParishInfo AS P, UserDefinedField AS U\t");
                }

                if (strTables2Process.ToUpper().IndexOf("|CONTRIBUTIONFUND|") > -1)
                {
                    strForFutureCheck = strForFutureCheck.Replace("CONTRIBUTIONFUND|", "");
                    // The flag reset targets ContributionFunds, the same table the explicit FROM
                    // reads.
                    sbTableNames.Append("#NAME:ContributionFund, #FLGNTTBL:ContributionFunds\t");
                    sbFieldNames.Append("#NAME:FundID|#NAME:FundNumber|#NAME:FundName, #ALIAS:Name|#NAME:IsInactive\t");
                    sbSQLinfo.Append("ORDER BY FundID|WHERE IsWebSyncRequired|FROM ContributionFunds\t");
                }

                if (strTables2Process.ToUpper().IndexOf("|WEBTOOLSDELETIONS|") > -1)
                {
                    strForFutureCheck = strForFutureCheck.Replace("WEBTOOLSDELETIONS|", "");
                    sbTableNames.Append("#NAME:WebToolsDeletions, #ALIAS:Deletions\t");
                    sbFieldNames.Append("#NAME:DeletionID, #INXML:False|#NAME:RecordID, #ALIAS:RID|#NAME:IDType, #ALIAS:T\t");
                    sbSQLinfo.Append("ORDER BY DeletionID|WHERE IsWebSyncRequired\t");
                }

                // A remainder of one character (the leading pipe) is normal; anything longer names
                // tables that were not recognised.
                if (strForFutureCheck.Length > 1)
                {
                    strForFutureCheck = "Tables not found " + strForFutureCheck;
                    MessageBox.Show(strForFutureCheck + "(107)");
                }

                // Drops the trailing tab so splitting in Main yields no empty entry; when no table
                // was recognised the builders are empty, Remove throws, and Main's outer catch
                // reports it.
                sbTableNames.Remove(sbTableNames.Length - 1, 1);
                sbFieldNames.Remove(sbFieldNames.Length - 1, 1);
                sbSQLinfo.Remove(sbSQLinfo.Length - 1, 1);
            } 
        }
        /// <summary>
        /// Lets callers read or set the status label text.
        /// </summary>
        public string LabelText
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }
        public byte BytDebuggingFlag
        {
            get { return mbytDebuggingFlag; }
            set { mbytDebuggingFlag = value; }
        }

        /// <summary>
        /// Keyed by table name, so a repeated name would make Add in Main throw.
        /// </summary>
        public Dictionary<string, clsTable> dctTables = new Dictionary<string, clsTable>();
        public StringBuilder sbXML = new StringBuilder();
        /// <summary>
        /// Static so the nested clsTable can read the document that the form's ExportXML writes.
        /// </summary>
        public static StringWriter sw4XMLinfo;

        public frmWebToolsSend()
        {
        }

        /// <summary>
        /// Stores the run settings, shrinks the window to a 120-pixel strip centred on the primary
        /// screen, and prepares the connection; the export itself starts only when the form is
        /// shown.
        /// </summary>
        public frmWebToolsSend(string sGuid, string sTablesToProcess, string strDLL, string strVisitorTypes, string xmlLocation, byte bDebuggingFlag)
        {
            InitializeComponent();
            sTablesToProcess = sTablesToProcess.Replace("|PERSON|", "|PEOPLE|"); // old program didn't use the word PEOPLE...
            // The full size is kept so the window can be enlarged again when messages must be
            // read.
            mintFormStartingHeight = this.Height + 36;
            mintFormStartingWidth = this.Width;

            this.Height = 120;
            // Centres the shrunken window in the primary screen's working area, e.g. a 1920-wide
            // area and a 770-wide form give x = 575.
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);

            mstrVisitorValues = strVisitorTypes;
            mstrGuidPassedIn = sGuid;
            mstrDLLinfo = strDLL;
            mstrTables2Process = sTablesToProcess;
            mbytDebuggingFlag = bDebuggingFlag;
            mbytDebuggingFlagStartValue = bDebuggingFlag;
            mstrXMLLocation = xmlLocation;
           
            // The debug XML files are written here, so the folder is created in advance.
            if (System.IO.Directory.Exists(xmlLocation) == false)
            { // Create the DIR!
                try
                {
                    System.IO.Directory.CreateDirectory(xmlLocation);
                }
                catch (Exception ex)
                { 
                    MessageBox.Show(ex.Message.ToString() + "(118)");
                    // Trims the local path back to the parent folder after a failed create.
                    int i = xmlLocation.LastIndexOf("\\");
                    xmlLocation = xmlLocation.Substring(0, i);
                }
            }

            // Only the connection string is set here; Main opens the connection.
            mcnn.ConnectionString = Cls_Project.DbConnString;
           
        }

        /// <summary>
        /// Updates the status label and, in debugging modes 1 and 2, pauses after each message; it
        /// always returns an empty string.
        /// </summary>
        private string DisplayInfoMessageToForm(string strMessage, string strIterationCnt)
        {
            // The label text is replaced only in debugging mode; otherwise it keeps the text set
            // in the Shown handler.
            if (mbytDebuggingFlag != (byte)0)
                if (strIterationCnt == NO_RECORDS_PROCESSED)
                    lblMessage.Text = strMessage + " HAS NO RECORDS TO PROCESS!";
                else
                    lblMessage.Text = strMessage + (strIterationCnt == "0" ? "" : " - " + strIterationCnt);

            // Main runs inside the Shown handler without pumping messages, so an explicit Refresh
            // is what repaints the label.
            lblMessage.Refresh();

            if (mbytDebuggingFlag != (byte)0)
            {
                if (mbytDebuggingFlag == (byte)1)
                    MessageBox.Show("Press any key to continue");
                else if (mbytDebuggingFlag == (byte)2)
                    Thread.Sleep(mintWaitTime * 1000);
            }

            return "";
        }

        /// <summary>
        /// Writes one reader row into the current XML document, starting a new document when
        /// intCntr is 1; field i of the table's descriptor is paired with reader column i.
        /// </summary>
        private void ExportXML(OleDbDataReader rdr, int intCntr, string strFileName, string strXMLfilename, string strKeyValue)
        {
            // Counter 1 marks the first row of a document, either the first row of the table or
            // the first row after a batch was sent.
            if (intCntr == 1)
            {
                // A fresh StringWriter per document, kept in the static field that TransmitTheData
                // reads.
                sw4XMLinfo = new StringWriter();
                this.xmlWriter = XmlWriter.Create(sw4XMLinfo);
                this.xmlWriter.WriteStartDocument(); // ***** Start Document! *****

                // Build Comment line.
                this.xmlWriter.WriteComment(XML_FORMAT_VERSION);
                // The stylesheet reference is written as comment text, named after the table
                // alias.
                string stXSLinformation = "<?xml-stylesheet type='text/xsl' href='" + strXMLfilename + ".xslt'?>";
                this.xmlWriter.WriteComment(mstrDLLinfo);
                this.xmlWriter.WriteComment(stXSLinformation);
                
                // People data uses "Person" as its root element; other tables use their alias or
                // name.
                if (strXMLfilename.ToUpper() == "PEOPLE")
                    this.xmlWriter.WriteStartElement("Person");
                else
                    this.xmlWriter.WriteStartElement(strXMLfilename);

                // Add attribute GUID to top tag.
                mstrGuidPassedIn = mstrGuidPassedIn.Replace("-", "");

                // The Contributor delete call in TransmitTheData reads this GUID.
                dctTables[strKeyValue].sDB_GUID = mstrGuidPassedIn; // To be used for delete records...
                
                this.xmlWriter.WriteAttributeString("GUID", mstrGuidPassedIn);
            }

            // Each row gets its own R element with N set to its position in the current document;
            // merged tables get a single R element, opened on the first row.
            if (dctTables[strKeyValue].bAllRecordsIntoOne == false || intCntr == 1)
            {
                this.xmlWriter.WriteStartElement("R");
                this.xmlWriter.WriteAttributeString("N", intCntr.ToString());
            }

            bool bUsingAlias;
            // Reader column i matches field i because the SELECT list was built from the same
            // array in the same order.
            for (int i = 0; i < rdr.FieldCount; i++)
            {
                bUsingAlias = dctTables[strKeyValue].sFieldArray[i].sAliasName.Length > 0 ? true : false;
                // The reader column is looked up by alias when there is one, e.g. "P.Sex" without
                // an alias is read as "Sex".
                string strFieldInformation = !bUsingAlias ? dctTables[strKeyValue].sFieldArray[i].sFieldName : dctTables[strKeyValue].sFieldArray[i].sAliasName;

                // Helper fields with #INXML:False are skipped entirely, including their attribute
                // handling.
                if (dctTables[strKeyValue].sFieldArray[i].bPlaceValueIntoXML == true)
                {
                    string strOutputValue = rdr[strFieldInformation].ToString();
                    string strAttributeField = "";

                    // The branches below are exclusive, so a merged table gets no hashing, joining
                    // or Boolean conversion.
                    if (dctTables[strKeyValue].bAllRecordsIntoOne == true)
                    {
                        // In a merged record, after the first row only columns whose names start
                        // with "Y_" are written; the rest are set to null and skipped.
                        if (intCntr == 1 || rdr.GetName(i).ToString().Substring(0, 2) == "Y_")
                        {
                            if (rdr.GetName(i).ToString().Substring(0, 2) == "Y_")
                            {
                                string[] sAliasArguments = rdr.GetName(i).ToString().Split('_');

                                // The alias is split on underscores: for Y_CNBI_AttType_Name on
                                // row 3 the tag becomes "AttType3Name", while SNSV uses the third
                                // part alone.
                                if (sAliasArguments[1].ToUpper() == "CNBI")
                                    strFieldInformation = sAliasArguments[2] + intCntr.ToString() + (sAliasArguments.Length > 3 ? sAliasArguments[3] : "");
                                else if (sAliasArguments[1].ToUpper() == "SNSV")
                                    strFieldInformation = sAliasArguments[2];
                                else
                                    MessageBox.Show("Error!  No value for this case!(117)");
                            }
                        }
                        else
                        {
                            strOutputValue = null;
                            strFieldInformation = null;
                        }
                    }
                    else if (dctTables[strKeyValue].sFieldArray[i].bHashThisField == true)
                    {
                        // The hash covers the ASCII bytes of the text value and is written as 32
                        // lowercase hex characters without dashes.
                        using (MD5 md5Hash = MD5.Create())
                        {
                            byte[] sourceBytes = Encoding.ASCII.GetBytes(rdr[strFieldInformation].ToString());
                            strOutputValue = BitConverter.ToString(md5Hash.ComputeHash(sourceBytes)).Replace("-", "").ToLower();
                        }
                    }
                    else if (dctTables[strKeyValue].sFieldArray[i].sValueFromOtherFieldName.Length > 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        // The list holds pairs of column and format token, e.g.
                        // "FN*(SPACE)*Middlename*(SPACE)*Preferredname*(PARNS)".
                        string[] sVariableFieldList = dctTables[strKeyValue].sFieldArray[i].sValueFromOtherFieldName.Split('*');
                        int intTotalCnt = sVariableFieldList.Count();

                        // Steps two entries at a time; an empty column value is skipped together
                        // with its format.
                        for (int z = 0; z < intTotalCnt - 1; z = z + 2)
                        {
                            string sFieldValue = rdr[sVariableFieldList[z]].ToString();
                            if (sFieldValue.Length > 0)
                            {
                                string sFieldFormat = sVariableFieldList[z + 1];
                                // "(SPACE)" adds a trailing space, "(NA)" nothing, and tokens
                                // starting "(PAR" wrap the value in parentheses, adding a space
                                // only when the token ends in "SP)".
                                if (sFieldFormat == "(SPACE)")
                                    sb.Append(sFieldValue + " ");
                                else if (sFieldFormat == "(NA)")
                                    sb.Append(sFieldValue);
                                else if (sFieldFormat.StartsWith("(PAR"))
                                {
                                    string strSpaceCheck = "";
                                    if (sFieldFormat.EndsWith("SP)"))
                                        strSpaceCheck = " ";
                                    sb.Append("(" + sFieldValue + ")" + strSpaceCheck);
                                }
                                else
                                    MessageBox.Show("Not set up for defaulting to space!");
                            }
                        }
                        // E.g. FN "Ann", empty middle name and preferred name "Annie" give "Ann
                        // (Annie)".
                        strOutputValue = sb.ToString().Trim();
                    }
                    else if (rdr.GetFieldType(i).ToString() == "System.Boolean")
                        strOutputValue = rdr[i].ToString().ToUpper() == "TRUE" ? "1" : "0";
                    
                    // The attribute value comes from another selected column, usually a
                    // SkipThis... helper.
                    if (dctTables[strKeyValue].sFieldArray[i].sAttributeIsFromThisField.Length > 0)
                        strAttributeField = rdr[dctTables[strKeyValue].sFieldArray[i].sAttributeIsFromThisField].ToString();

                    // Here is where we write out the values in full!
                    if (strFieldInformation != null)
                    {
                        this.xmlWriter.WriteStartElement(strFieldInformation);

                        string strErrorMessage = "";
                        string strErrorMsgNum = "200";
                        // The checks are tried in turn and the first match wins: NUL, then BELL,
                        // DEL, and finally carriage return or line feed; the value is replaced by
                        // an error text and the attribute dropped.
                        if (strOutputValue.IndexOf('\0') > -1 || strAttributeField.IndexOf('\0') > -1)
                        {  
                            if (strAttributeField.Length > 0)
                                strAttributeField = "";
                            strErrorMessage = "NULL";
                            strErrorMsgNum = "101";
                            strOutputValue = DisplayBadCharacterInformationToChurch(intCntr, strKeyValue, strFieldInformation, strErrorMessage, strErrorMsgNum);
                        }
                        else if (strOutputValue.IndexOf('\u0007') > -1 || strAttributeField.IndexOf('\u0007') > -1)
                        {
                            if (strAttributeField.Length > 0)
                                strAttributeField = "";
                            strErrorMessage = "BELL";
                            strErrorMsgNum = "104";
                            strOutputValue = DisplayBadCharacterInformationToChurch(intCntr, strKeyValue, strFieldInformation, strErrorMessage, strErrorMsgNum);
                        }
                        else if (strOutputValue.IndexOf('\u007F') > -1 || strAttributeField.IndexOf('\u007F') > -1)
                        {
                            if (strAttributeField.Length > 0)
                                strAttributeField = "";
                            strErrorMessage = "DELETE";
                            strErrorMsgNum = "105";
                            strOutputValue = DisplayBadCharacterInformationToChurch(intCntr, strKeyValue, strFieldInformation, strErrorMessage, strErrorMsgNum);
                        }

                        else if (strOutputValue.IndexOf('\r') > -1 || strAttributeField.IndexOf('\r') > -1 || strOutputValue.IndexOf('\n') > -1 || strAttributeField.IndexOf('\n') > -1)
                        {
                            if (strAttributeField.Length > 0)
                                strAttributeField = "";

                            strErrorMessage = "Return";
                            strErrorMsgNum = "112";
                            strOutputValue = DisplayBadCharacterInformationToChurch(intCntr, strKeyValue, strFieldInformation, strErrorMessage, strErrorMsgNum);
                        }
                        // A failed write stops the field loop for this row and cancels the table
                        // through CANCEL_TABLE_PROCESSING.
                        try
                        {
                            if (strAttributeField.Length > 0)
                                this.xmlWriter.WriteAttributeString("VALUE", strAttributeField);

                            xmlWriter.WriteString(strOutputValue);
                            this.xmlWriter.WriteEndElement();
                        }
                        catch (Exception ex2Catch)
                        {
                            MessageBox.Show("Transmitting data has received an unrecoverable error for table " + strKeyValue.ToUpper() + "(102)");
                            // Main checks this state after the row and stops reading the table.
                            mbytDebuggingFlag = CANCEL_TABLE_PROCESSING;
                            rtxtInfoDisplay.Text += "THE TABLE " + strKeyValue.ToUpper() + " FAILED IN PROCESSING(102)!\n";
                            rtxtInfoDisplay.Text += "\tTAG NAME " + strFieldInformation.ToUpper() + " HAS AN ISSUE!\n";
                            rtxtInfoDisplay.Text += "\tRECORD NUMBER: " + intCntr.ToString() + "\n";
                            rtxtInfoDisplay.Text += "\t" + ex2Catch.Message.ToString() + "(102)\n";
                            rtxtInfoDisplay.Text += "\t" + CTS_MESSAGE + "\n";
                            rtxtInfoDisplay.Refresh();
                            break;
                        }
                    }
                }
            }
            // Closes the row's R element; merged records keep theirs open, and WriteEndDocument in
            // Main closes any open elements.
            if (dctTables[strKeyValue].bAllRecordsIntoOne == false)
                if (mbytDebuggingFlag != CANCEL_TABLE_PROCESSING)
                {
                    try
                    { this.xmlWriter.WriteEndElement(); }
                    catch (Exception exc)
                    {
                        string strMessageX = exc.Message;
                        // A failed close also cancels the table, just like a failed value write.
                        mbytDebuggingFlag = CANCEL_TABLE_PROCESSING;
                    }
                }
        } // End ExportXML

        /// <summary>
        /// Records a bad character in the table's status messages and the text box, sets
        /// BAD_CHAR_FOUND, and returns the text that replaces the value.
        /// </summary>
        private string DisplayBadCharacterInformationToChurch(int intCntr, string strKeyValue, string strFieldName, string strBadCharacter, string strErrorNumber)
        {
            string strNewRecordInformation = "***ERROR - " + strBadCharacter + " CHARACTER***";
            dctTables[strKeyValue].sProcessingMessages += " " + strBadCharacter + " Found in Tagname: " + strFieldName.ToUpper();

            rtxtInfoDisplay.Text += "A BAD CHARACTER(" + strBadCharacter + ") WAS FOUND IN THE TABLE: " + strKeyValue.ToUpper() + "(" + strErrorNumber + ")!\n";
            rtxtInfoDisplay.Text += "\tTAG NAME: " + strFieldName.ToUpper() + "\n";
            rtxtInfoDisplay.Text += "\tRECORD NUMBER: " + intCntr.ToString() + "\n";
            rtxtInfoDisplay.Text += "\t" + CTS_MESSAGE + "\n\n";
            rtxtInfoDisplay.Refresh();

            // Main reacts to this state after the row and then changes it to
            // CONTINUE_ON_PROCESSING.
            mbytDebuggingFlag = BAD_CHAR_FOUND;
            return strNewRecordInformation;
        }

        /// <summary>
        /// Runs the query on the shared connection; on failure it shows a message and returns null,
        /// which Main reports as 111.
        /// </summary>
        private OleDbDataReader GetData(string SQL, ref OleDbConnection cnn)
        {
            OleDbDataReader rdr = null;
            OleDbCommand cmd = new OleDbCommand();

            cmd.Connection = cnn;
            cmd.CommandText = SQL;
            try
            { rdr = cmd.ExecuteReader(); }
            catch (Exception ex)
            { MessageBox.Show(ex.Message.ToString() + "(110)"); }
     
            return rdr;
        }

        /// <summary>
        /// Builds the table descriptors, exports and sends each table batch by batch, clears sync
        /// flags after a table is sent without a failed call, and in debugging or error states
        /// fills the summary text box.
        /// </summary>
        public void Main()
        {
            try
            {
                tfValues = new TableAndFieldValues(mstrTables2Process);
                // The three lists are split in parallel; index i of each describes the same table.
                string[] arTableList = tfValues.sbTableNames.ToString().Split('\t');
                string[] arFieldList = tfValues.sbFieldNames.ToString().Split('\t');
                string[] arSQLlist = tfValues.sbSQLinfo.ToString().Split('\t');

                for (int i = 0; i < arTableList.Count(); i++)
                {
                    clsTable ctTemp = new clsTable(arTableList[i], arFieldList[i], arSQLlist[i]);
                    dctTables.Add(ctTemp.sTableName, ctTemp);
                }

                // Stays false if the connection cannot be opened, and then every table is marked
                // as failed.
                bool bDatabaseReady = false;

                // Now run through Hashtable and PLAY!
                try
                {
                    mcnn.Open();
                    bDatabaseReady = true;
                }
                catch (Exception ex1)
                { MessageBox.Show(ex1.Message.ToString() + "(108)"); }

                if (bDatabaseReady)
                {
                    foreach (KeyValuePair<string, clsTable> kvp in dctTables)
                    {
                        string strSQLcommand = kvp.Value.sSQLparameters.BuildSQLcommand();

                        // In debugging mode the SQL for each table is listed before it runs.
                        if (mbytDebuggingFlag != 0)
                            DisplayDebuggingInfo(kvp, strSQLcommand);

                        // A null reader is allowed by using and is reported in the else branch
                        // below.
                        using (OleDbDataReader rdr = GetData(strSQLcommand, ref mcnn))
                        {
                            if (rdr != null)
                            {
                                // Counts sent batches; it appears in the progress message.
                                int intLoopCnter = 0;

                                if (rdr.HasRows)
                                {
                                    // The alias, when present, names both the XML root element and
                                    // the debug file.
                                    string strXMLfilename = kvp.Value.sAlias.Length > 0 ? kvp.Value.sAlias : kvp.Value.sTableName;
                                    string strFileName;
                                    if (mstrXMLLocation.EndsWith("\\"))
                                        strFileName = mstrXMLLocation + strXMLfilename;
                                    else
                                        strFileName = mstrXMLLocation + "\\" + strXMLfilename;

                                    int intCntr = 1;
                                    // Records whether the last row closed a batch, so the
                                    // remaining data is not sent twice after the loop.
                                    bool bTransmittedLastPacket = false;

                                    while (rdr.Read())  // ***************** WHILE! READ! LOOP! ****************
                                    {
                                        ExportXML(rdr, intCntr, strFileName, strXMLfilename, kvp.Key);

                                        // Stops reading rows at once; the cancel branch after the
                                        // loop handles the table.
                                        if (mbytDebuggingFlag == CANCEL_TABLE_PROCESSING)
                                            break;
                                        else if (mbytDebuggingFlag == BAD_CHAR_FOUND)
                                        {
                                            // Writes the SQL lines (in modes 1 to 3) before
                                            // processing goes on.
                                            DisplayDebuggingInfo(kvp, "");
                                            mbytDebuggingFlag = CONTINUE_ON_PROCESSING;
                                        }

                                        intCntr++;
                                        bTransmittedLastPacket = false;
                                        // Uses & on the two Booleans; with a limit of 150 the
                                        // batch is sent when the counter reaches 151, and a limit
                                        // of -1 never sends mid-table.
                                        if (intCntr > kvp.Value.iNumbOfRecordsToProcess & kvp.Value.iNumbOfRecordsToProcess != -1)
                                        {
                                            // The document has to be ended and the writer closed
                                            // before TransmitTheData reads the buffer.
                                            this.xmlWriter.WriteEndDocument();
                                            this.xmlWriter.Close();
                                            bTransmittedLastPacket = true;

                                            DisplayInfoMessageToForm(kvp.Value.sDisplayMessageOnProcessing, intLoopCnter.ToString());
                                            intLoopCnter++;

                                            if (kvp.Value.TransmitTheData(strFileName, intCntr, mbytDebuggingFlag) != NO_ERRORS)
                                                mbytDebuggingFlag = CHURCH_RECEIVED_ERROR;

                                            // The next row starts a new document because ExportXML
                                            // sees counter 1.
                                            intCntr = 1;
                                        }
                                    } // End While (rdr.Read)

                                    
                                    // Send Remaining Buffer.
                                    if (mbytDebuggingFlag == CANCEL_TABLE_PROCESSING)
                                    {
                                        // A cancelled table sends nothing further, is marked
                                        // failed and keeps its sync flags; the state then moves to
                                        // CONTINUE_ON_PROCESSING for the next table.
                                        DisplayDebuggingInfo(kvp, "");
                                        kvp.Value.bSuccessInExporting = false;
                                        mbytDebuggingFlag = CONTINUE_ON_PROCESSING;
                                    }
                                    else
                                    {
                                        // Sends the last partial batch, e.g. 40 rows left give a
                                        // counter of 41, which TransmitTheData reduces to 40.
                                        if (bTransmittedLastPacket == false)
                                        {
                                            this.xmlWriter.WriteEndDocument();
                                            this.xmlWriter.Close();

                                            DisplayInfoMessageToForm(kvp.Value.sDisplayMessageOnProcessing, intLoopCnter.ToString());
                                            if (kvp.Value.TransmitTheData(strFileName, intCntr, mbytDebuggingFlag) != NO_ERRORS)
                                                mbytDebuggingFlag = CHURCH_RECEIVED_ERROR;
                                        }

                                        // The flag is cleared only when every batch was sent
                                        // successfully and the table has a flag column.
                                        if (kvp.Value.bSuccessInExporting && kvp.Value.sKeyFieldForFlag.Trim().Length > 0)
                                        {
                                            // The UPDATE has no WHERE clause, so it clears the
                                            // flag on every row of the flag table, e.g. "UPDATE
                                            // Event SET IsEnrolleeWebSyncRequired = false".
                                            string strSQLcommandUpdate = "UPDATE " + kvp.Value.sFlagFoundInOtherTable + " SET " + kvp.Value.sKeyFieldForFlag + " = false";
                                            using (OleDbCommand cmdUpdate = new OleDbCommand())
                                            {
                                                cmdUpdate.Connection = mcnn;
                                                cmdUpdate.CommandText = strSQLcommandUpdate;
                                                try
                                                { cmdUpdate.ExecuteNonQuery(); }
                                                catch (Exception exUpdate)
                                                { MessageBox.Show(exUpdate.Message.ToString() + "(113)"); }
                                            }
                                        }
                                    }
                                }
                                else
                                    DisplayInfoMessageToForm(kvp.Value.sDisplayMessageOnProcessing, NO_RECORDS_PROCESSED);
                            }
                            else
                                MessageBox.Show("Error!  Unable to execute query! (111)");
                        } // End Using rdr
                    } // End of Each Loop
                    // Closed only on this path; it stays unopened when Open failed.
                    mcnn.Close();
                }
                else
                {
                    foreach (var kvp in dctTables)
                    {
                        // Every table is marked failed so the summary shows the database message.
                        kvp.Value.bSuccessInExporting = false; 
                        kvp.Value.sProcessingMessages = "Unable to Open database.";
                    }
                }

                // Any nonzero state, whether chosen by the caller or raised by an error, produces
                // the summary and keeps the window open.
                if (mbytDebuggingFlag != (byte)0)
                {
                    EnlargeFormForReadingMessages();
                    if (mbytDebuggingFlag != CHURCH_RECEIVED_ERROR)
                        rtxtInfoDisplay.Text += "\nTable values\t\tRecord count\t\tProcessing Msgs\n";

                    // Table names are padded to at least 20 characters, or to their own length
                    // when longer.
                    int intTabSpaceLengths = 20;
                    foreach (var kvp in dctTables)
                    {
                        if (kvp.Key.ToString().Length > 20)
                            intTabSpaceLengths = kvp.Key.ToString().Length;
                        else
                            intTabSpaceLengths = 20;

                        // After a failed transmission only the failed tables are listed, each with
                        // its service messages.
                        if (mbytDebuggingFlag == CHURCH_RECEIVED_ERROR)
                        {
                            if (!kvp.Value.bSuccessInExporting)
                            {
                                rtxtInfoDisplay.Text += "The table " + kvp.Key + " failed processing...\n\t";
                                rtxtInfoDisplay.Text += kvp.Value.sProcessingMessages + "\n";
                            }
                        }
                        else
                        {
                            // Each line shows the table name, the processed row count and the
                            // status list, e.g. "1|1-" plus the returned status text.
                            rtxtInfoDisplay.Text += "\t" + kvp.Key.ToString().PadRight(intTabSpaceLengths);
                            rtxtInfoDisplay.Text += "\t\t" + kvp.Value.iNumbOfRecordsProcessed.ToString();
                            rtxtInfoDisplay.Text += "\t\t" + kvp.Value.sProcessingMessages + "\n";
                        }
                        rtxtInfoDisplay.Refresh();
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message.ToString() + " (103)"); }
        }

        /// <summary>
        /// Enlarges the window and writes the table name and SQL when the caller chose modes 1 to
        /// 3, or a failed-upload note when a transmission error left this table failed; it always
        /// returns an empty string.
        /// </summary>
        private string DisplayDebuggingInfo(KeyValuePair<string, clsTable> kvp, string strSQLcommand)
        {
            string strStatusMessage = "";

            if (mbytDebuggingFlag != (byte)0)
                EnlargeFormForReadingMessages();

            // The caller's original mode is used here, because the current flag may already hold
            // an internal state.
            if (mbytDebuggingFlagStartValue == MESSAGE_BOX_DISPLAYED || mbytDebuggingFlagStartValue == SLEEP_TIME_USED || mbytDebuggingFlagStartValue == NO_STOPPING_UNTIL_END)
            {
                rtxtInfoDisplay.Text += kvp.Key + "\n\t";
                rtxtInfoDisplay.Text += strSQLcommand + "\n";

                if (mbytDebuggingFlagStartValue == MESSAGE_BOX_DISPLAYED)
                {
                    // In mode 1 the run waits for this box to be closed.
                    MessageBox.Show("Press any key to continue");
                    return strStatusMessage;
                }
                else if (mbytDebuggingFlagStartValue == SLEEP_TIME_USED)
                {
                    // Only the notice is written here; the pause itself comes from
                    // DisplayInfoMessageToForm while the current flag equals 2.
                    rtxtInfoDisplay.Text += "\tSleeping " + mintWaitTime.ToString() + " Seconds...\n\n";
                    rtxtInfoDisplay.Refresh();
                    return strStatusMessage;
                }
            }
            else if (mbytDebuggingFlag == CHURCH_RECEIVED_ERROR && kvp.Value.bSuccessInExporting == false)
            {
                rtxtInfoDisplay.Text += kvp.Key + "\n\t";
                rtxtInfoDisplay.Text += "Failed uploading to server...\n";
                rtxtInfoDisplay.Refresh();
            }
            return strStatusMessage;
        }

        /// <summary>
        /// Restores the size saved in the constructor, centres the window again and shows the
        /// message box and Close button.
        /// </summary>
        private void EnlargeFormForReadingMessages()
        {
            this.Height = mintFormStartingHeight;
            this.Width = mintFormStartingWidth;
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);

            rtxtInfoDisplay.Visible = true;
            btnClose.Visible = true;
        }

        private void TransmitDataForm_Load(object sender, EventArgs e)
        {
            // Processes pending window messages before the form is shown.
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the whole export synchronously, then closes the window when the flag is still zero
        /// or leaves it open with the summary and the Close button.
        /// </summary>
        private void TransmitDataForm_Shown(object sender, EventArgs e)
        {
            if (mbytDebuggingFlag == (byte)0)
            {
                lblMessage.Text = "Uploading your church information...";
                lblMessage.Refresh();
            }

            // Runs on the UI thread, so the window repaints only through the explicit Refresh
            // calls made during processing.
            this.Main();

            // A nonzero flag here means a debugging mode or an error state, and the user closes
            // the window with the Close button.
            if (mbytDebuggingFlag == (byte)0)
                this.Close();
            else
                LabelText = "Finished processing data!";
        }

        /// <summary>
        /// The only way to close the window after a debugging or error run, since the designer
        /// hides the control box.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
